/*
 * Starts the web host. It registers GasDbContext on the SQLite connection string named Default and
 * adds the ABP application rooted at GasWebModule. It then creates the schema and initializes the
 * modules before mapping Razor Pages and controllers.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Gas;
using Zalvotia.Ics.Gas.Web;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<GasDbContext>((services, options) =>
    options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
var application = builder.Services.AddApplication<GasWebModule>();
var app = builder.Build();
// GasDbContext is registered as scoped, so it is taken from a short-lived scope. EnsureCreated
// creates a missing schema but leaves an existing one unchanged.
using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<GasDbContext>().Database.EnsureCreated();
application.Initialize(app.Services);
app.MapRazorPages();
app.MapControllers();
app.Run();
