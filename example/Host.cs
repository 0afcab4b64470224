#:project ../src/HSPI_TEST.csproj
// Plays HomeSeer: prints the settings page, then posts each input line and prints the answer.
using HomeSeerAPI;
using HSPI_TEST;

HSPI plugin = new HSPI(new HomeSeerHost());
Console.WriteLine(plugin.GetPagePlugin(HSPI.Name, "admin", 0, ""));
while (Console.ReadLine() is string line)
{
  Console.WriteLine(plugin.PostBackProc(HSPI.Name, line, "admin", 0));
}
