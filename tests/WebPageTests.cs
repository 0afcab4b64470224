/*
 * Checks the plug-in through HSPI with the plain stub host: the settings page's title, both timer
 * buttons and its two-second refresh post, repeatable rendering, the error page without a host,
 * and the command each post queues.
 */
using HomeSeerAPI;
using HSPI_TEST;
using Xunit;

/// <summary>
/// The plug-in's jobs, through HSPI.
/// </summary>
public class WebPageTests
{
  private HSPI plugin = new HSPI(new HomeSeerHost());

  [Fact]
  public void SettingsPage()
  {
    string page = plugin.GetPagePlugin(HSPI.Name, "", 0, "");
    Assert.Contains("<title>SeaLevel Setup</title>", page);
    Assert.Contains("value='btimerstop'>Stop Timer<", page);
    Assert.Contains("value='btimerstart'>Start Timer<", page);
    Assert.Contains("fetch('DMT Input Plugin',{method:'post',body:'action=updatetime'}),2000)", page);
    // A second render must match the first, so header and body cannot pile up across calls.
    Assert.Equal(page, plugin.GetPagePlugin(HSPI.Name, "", 0, ""));
    Assert.Contains("SeaLevel Setup page error:", new HSPI(null).GetPagePlugin(HSPI.Name, "", 0, ""));
  }

  [Fact]
  public void Posts()
  {
    // Each button post answers one name=value line with an empty value; the refresh post queues
    // nothing.
    Assert.Equal("stoptimer=\n", plugin.PostBackProc(HSPI.Name, "id=btimerstop", "", 0));
    Assert.Equal("starttimer=\n", plugin.PostBackProc(HSPI.Name, "id=btimerstart", "", 0));
    Assert.Equal("", plugin.PostBackProc(HSPI.Name, "action=updatetime", "", 0));
  }
}
