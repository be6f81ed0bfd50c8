// Stand-in for ABP's navigation.
namespace Volo.Abp.UI.Navigation;

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = [];
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class MenuConfigurationContext(IServiceProvider serviceProvider)
{
    public IServiceProvider ServiceProvider => serviceProvider;

    public ApplicationMenu Menu { get; } = new();
}

public class ApplicationMenu
{
    public List<ApplicationMenuItem> Items { get; } = [];
}

/// <summary>
/// A record here, so items with the same name, text and URL compare equal; ABP's
/// ApplicationMenuItem is a class with more options.
/// </summary>
public record ApplicationMenuItem(string Name, string DisplayName, string Url);
