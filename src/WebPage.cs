using System;
using System.Text;

using Scheduler.PageBuilderAndMenu;
using Scheduler;

using HomeSeerAPI;

namespace HSPI_TEST
{
  /// <summary>
  /// Serves one settings page: GetPagePlugin renders it, and postBackProc handles its button posts.
  /// </summary>
  internal class WebPage : clsPageBuilder
  {
    /// <summary>
    /// Set through HSApplication; GetPagePlugin dereferences it, so a null value surfaces as the
    /// error text from the catch block.
    /// </summary>
    private IHSApplication hs;

    public WebPage(string pageName) : base(pageName)
    {

    }

    public override string postBackProc(string page, string data, string user, int userRights)
    {
      System.Console.WriteLine(string.Format("Web Setup page post: {0}", data));

      System.Collections.Specialized.NameValueCollection parts = System.Web.HttpUtility.ParseQueryString(data);

      // The id field names the control that posted; if it is absent this is null and neither
      // branch runs.
      string stype = parts["id"];

      // Each timer button queues its command for the base handler to answer with.
      if(stype == "btimerstop")
      {
        pageCommands.Add("stoptimer", string.Empty);
      }
      else if(stype == "btimerstart")
      {
        pageCommands.Add("starttimer", string.Empty);
      }

      return base.postBackProc(page, data, user, userRights);
    }

    public IHSApplication HSApplication { get => hs; set => hs = value; }

    /// <summary>
    /// Page text builds up in stb, and each step inside try appends to it in order.
    /// </summary>
    public string GetPagePlugin(string pageName, string user, int userRights, string queryString)
    {
      StringBuilder stb = new StringBuilder();
      WebPage tt = this;

      try
      {
        tt.reset();

        if (queryString != string.Empty)
        {
          System.Collections.Specialized.NameValueCollection parts = System.Web.HttpUtility.ParseQueryString(queryString);
        }

        tt.AddHeader(stb.ToString());

        // If hs is null this throws, and the catch appends the error instead of the rest of the
        // content.
        AddHeader(hs.GetPageHeader(pageName, "SeaLevel Setup", "", "", false, true, false, false, false));

        stb.Append("This page allows you to configure your SeaLevel I/O<br><br>");

        stb.Append("<hr>Timer Test<br>");

        // These button ids must match the ids compared in postBackProc, or clicks queue no
        // command.
        clsJQuery.jqButton bstop = new clsJQuery.jqButton("btimerstop", "Stop Timer", PageName, false);

        stb.Append(bstop.Build());
        clsJQuery.jqButton bstart = new clsJQuery.jqButton("btimerstart", "Start Timer", PageName, false);

        stb.Append(bstart.Build());

        RefreshIntervalMilliSeconds = 2000;

        stb.Append(base.AddAjaxHandlerPost("action=updatetime", HSPI.Name));
      }
      catch (Exception ex)
      {
        stb.Append(string.Format("SeaLevel Setup page error: {0}", ex.Message));
      }

      stb.Append("<br>");

      // The body is added after try/catch, so a page is returned even when building it failed.
      tt.AddBody(stb.ToString());

      return tt.BuildPage();
    }
  }
}
