// Stand-in for HomeSeer's Scheduler library: a small working page builder.
using System.Collections.Specialized;

namespace Scheduler
{
  /// <summary>
  /// Page controls.
  /// </summary>
  public class clsJQuery
  {
    /// <summary>
    /// A button that posts id=name to its page.
    /// </summary>
    public class jqButton
    {
      private string html;

      public jqButton(string name, string label, string page, bool submitForm) => html = string.Format("<form method='post' action='{0}'><button name='id' value='{1}'>{2}</button></form>", page, name, label);

      public string Build() => html;
    }
  }
}

namespace Scheduler.PageBuilderAndMenu
{
  /// <summary>
  /// Builds a page and answers its posts with the commands they queued.
  /// </summary>
  public class clsPageBuilder
  {
    private string header = "", body = "";
    protected NameValueCollection pageCommands = new NameValueCollection();

    public clsPageBuilder(string pageName) => PageName = pageName;

    public string PageName { get; }

    public int RefreshIntervalMilliSeconds { get; set; }

    public void reset() => header = body = "";

    public void AddHeader(string html) => header += html;

    public void AddBody(string html) => body += html;

    public string BuildPage() => "<html><head>" + header + "</head><body>" + body + "</body></html>";

    public string AddAjaxHandlerPost(string data, string page) => string.Format("<script>setInterval(()=>fetch('{0}',{{method:'post',body:'{1}'}}),{2})</script>", page, data, RefreshIntervalMilliSeconds);

    public virtual string postBackProc(string page, string data, string user, int userRights)
    {
      string answer = "";
      foreach (string name in pageCommands)
      {
        answer += name + "=" + pageCommands[name] + "\n";
      }
      pageCommands.Clear();
      return answer;
    }
  }
}
