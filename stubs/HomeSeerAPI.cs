// Stand-in for HomeSeer's HomeSeerAPI library and host.
namespace HomeSeerAPI
{
  /// <summary>
  /// The HomeSeer host.
  /// </summary>
  public interface IHSApplication
  {
    string GetPageHeader(string pageName, string title, string head, string onLoad, bool a, bool b, bool c, bool d, bool e);
  }

  /// <summary>
  /// A plain host.
  /// </summary>
  public class HomeSeerHost : IHSApplication
  {
    public string GetPageHeader(string pageName, string title, string head, string onLoad, bool a, bool b, bool c, bool d, bool e) => "<title>" + title + "</title>";
  }
}
