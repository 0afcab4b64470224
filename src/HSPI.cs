using HomeSeerAPI;

namespace HSPI_TEST
{
  /// <summary>
  /// The plug-in class HomeSeer calls; it hands page calls on to the settings page.
  /// </summary>
  public class HSPI
  {
    public const string Name = "DMT Input Plugin";

    private WebPage page = new WebPage(Name);

    public HSPI(IHSApplication hs) => page.HSApplication = hs;

    public string GetPagePlugin(string pageName, string user, int userRights, string queryString) => page.GetPagePlugin(pageName, user, userRights, queryString);

    public string PostBackProc(string pageName, string data, string user, int userRights) => page.postBackProc(pageName, data, user, userRights);
  }
}
