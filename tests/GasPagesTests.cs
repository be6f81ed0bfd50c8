/*
 * End-to-end tests that run the whole host in memory through WebApplicationFactory and drive the
 * Razor pages over HTTP. Each test class instance points the host at its own temporary SQLite
 * file. Helpers fetch pages, pull values out of the HTML with regular expressions, and submit
 * modal forms as the page script does. The tests check creating and editing, localized text,
 * validation, and records inserted straight into the database.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Gas;
using Zalvotia.Ics.Gas.Records;

public class GasPagesTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets a fresh database file through
    /// this override of the Default connection string.
    /// </summary>
    private readonly WebApplicationFactory<Program> _factory = new WebApplicationFactory<Program>()
        .WithWebHostBuilder(b => b.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}"));
    private readonly HttpClient _client;

    public GasPagesTests() => _client = _factory.CreateClient();

    public void Dispose() => _factory.Dispose();

    private Task<string> Get(string url) => _client.GetStringAsync(url);

    /// <summary>
    /// Returns the first capture group of the first match. Singleline lets .*? run across line
    /// breaks.
    /// </summary>
    private static string Find(string html, string pattern) => Regex.Match(html, pattern, RegexOptions.Singleline).Groups[1].Value;

    // Posts a modal's form to its action with its hidden fields, as the layout's script does.
    private async Task<HttpResponseMessage> Post(string modal, string fields)
    {
        var form = await Get(modal);
        // Every hidden input is added to the posted fields, for example the antiforgery token that
        // ASP.NET Core puts in forms. The attributes must appear in exactly this name, type, value
        // order to be found.
        foreach (Match hidden in Regex.Matches(form, "name=\"([^\"]+)\" type=\"hidden\" value=\"([^\"]*)"))
            fields += $"&{hidden.Groups[1]}={hidden.Groups[2]}";
        // The post goes to the form's own action attribute, not to the modal URL it was fetched
        // from.
        return await _client.PostAsync(Find(form, "action=\"([^\"]+)"), new StringContent(fields, Encoding.UTF8, "application/x-www-form-urlencoded"));
    }

    /// <summary>
    /// Matches the cell ending in the given text, then takes the first data-modal URL after it,
    /// which is that row's edit link.
    /// </summary>
    private async Task<string> EditLink(string list, string name) => Find(await Get(list), name + "</td>.*?data-modal=\"([^\"]+)");

    [Fact]
    public async Task Clients_are_created_edited_and_listed()
    {
        // A successful create answers 204. The second client, C2, gives an untouched row to
        // compare with the edited one.
        Assert.Equal(HttpStatusCode.NoContent, (await Post("/Clients/GasClient/CreateModal", "ViewModel.Code=C1&ViewModel.Name=North")).StatusCode);
        await Post("/Clients/GasClient/CreateModal", "ViewModel.Code=C2&ViewModel.Name=South");
        var edit = await EditLink("/Clients/GasClient", "North");
        Assert.Contains("value=\"C1\"", await Get(edit));
        // Keeps Code C1 and changes the name from North to East.
        Assert.Equal(HttpStatusCode.NoContent, (await Post(edit, "ViewModel.Code=C1&ViewModel.Name=East")).StatusCode);
        var list = await Get("/Clients/GasClient");
        Assert.Contains("<td>C1</td><td>East</td>", list);
        Assert.Contains("<td>C2</td><td>South</td>", list);
    }

    [Fact]
    public async Task Menu_and_labels_are_localized()
    {
        // One check covers a menu item's localized text and the other a form label's localized
        // display name.
        Assert.Contains(">Alarm records</a>", await Get("/Clients/GasClient"));
        Assert.Contains(">Client name</label>", await Get("/Clients/GasClient/CreateModal"));
    }

    [Fact]
    public async Task Alarm_settings_keep_their_message_group()
    {
        // Takes the first id in the JSON answer as the group to store.
        var group = Find(await Get("/api/ics/message-center/message-center-group?filter=Main"), "\"id\":\"([^\"]+)");
        await Post("/Clients/GasClientAlarmSetting/CreateModal",
            $"ViewModel.Name=Kiln&ViewModel.MaxAcetylene=2.5&ViewModel.Interval=30&ViewModel.MessageGroupId={group}");
        var edit = await EditLink("/Clients/GasClientAlarmSetting", "Kiln");
        // The edit form shows the stored group as the selector's data-value, so the Guid survived
        // saving and reading back.
        Assert.Contains($"data-value=\"{group}\"", await Get(edit));
        await Post(edit, "ViewModel.Name=Oven&ViewModel.MaxAcetylene=3&ViewModel.Interval=60");
        Assert.Contains("<td>Oven</td><td>3</td><td>60</td>", await Get("/Clients/GasClientAlarmSetting"));
    }

    [Fact]
    public async Task Alarm_setting_without_name_is_refused()
    {
        // The name is empty, so the page filter answers 400 with the model state, whose message
        // uses the localized display name.
        var response = await Post("/Clients/GasClientAlarmSetting/CreateModal", "ViewModel.Name=&ViewModel.Interval=5");
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Contains("The Setting name field is required.", await response.Content.ReadAsStringAsync());
        // No EditModal link on the list shows that nothing was stored.
        Assert.DoesNotContain("EditModal", await Get("/Clients/GasClientAlarmSetting"));
    }

    [Fact]
    public async Task Alarm_records_are_listed()
    {
        // No page creates records, so they are written through a scoped context taken from the
        // host's services. EF fills each Id on add.
        using (var scope = _factory.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<GasDbContext>();
            db.AddRange(new GasAlarmRecord { Acetylene = 12.5 }, new GasAlarmRecord { Acetylene = 7.25 });
            db.SaveChanges();
        }
        var list = await Get("/Gas/Records/GasAlarmRecord");
        Assert.Contains("<td>12.5</td>", list);
        Assert.Contains("<td>7.25</td>", list);
    }
}
