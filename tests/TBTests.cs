/*
 * Runs TB.exe under mono in a child process whose HOME is a fresh per-test folder under the temp
 * path, then inspects the TB folder it leaves there. The settings-window tests instead show Form1
 * in this process on a setting.ini in that folder, and the last tests call CPublic.ReadIni and
 * WriteIni directly. Every file these tests write lives under the per-test folder, which Dispose
 * deletes after each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TB;
using VALNODEX;
using Xunit;

namespace Tests
{
  public class TBTests : IDisposable
  {
    // Stands for the user's home: Mono takes the application-data folder from HOME (HOME/.config).
    private readonly string home = Path.Combine(Path.GetTempPath(), "tbtests-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
      if (Directory.Exists(home))
      {
        Directory.Delete(home, true);
      }
    }

    private string TBFolder
    {
      // The files of the TB.exe runs (setting.ini, tbconfig.xml and tblog.log) are read and
      // written here.
      get { return Path.Combine(home, ".config", "TB"); }
    }

    /// <summary>
    /// Runs "mono TB.exe args" as a user does, with HOME pointed at the temporary home.
    /// </summary>
    private void RunTB(string args)
    {
      // The path to TB.exe is quoted so that a base directory containing spaces stays a single
      // argument.
      ProcessStartInfo start = new ProcessStartInfo("mono",
        "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TB.exe") + "\" " + args);
      start.UseShellExecute = false;
      start.EnvironmentVariables["HOME"] = home;
      // MONO_IOMAP=all has Mono resolve file paths without regard to case.
      start.EnvironmentVariables["MONO_IOMAP"] = "all";
      // With XDG_CONFIG_HOME removed, the application-data folder comes from HOME as intended.
      start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
      using (Process process = Process.Start(start))
      {
        // A run that hangs fails after sixty seconds instead of blocking the suite, and any
        // nonzero exit code fails the test.
        Assert.True(process.WaitForExit(60000));
        Assert.Equal(0, process.ExitCode);
      }
    }

    [Fact]
    public void NoArgumentCreatesTBFolder()
    {
      // With no argument, the only check is that the TB folder now exists.
      RunTB("");

      Assert.True(Directory.Exists(TBFolder));
    }

    [Fact]
    public void SendWithProxySettingSetsProxyStartsAndStopsAndDropsOldFiles()
    {
      Directory.CreateDirectory(TBFolder);
      // The old tbconfig.xml and tblog.log written next to setting.ini let the assertions show
      // that both files are replaced rather than added to.
      File.WriteAllText(Path.Combine(TBFolder, "setting.ini"), "[info]\nproxy=10.1.2.3:8080\nusername=bob\npassword=secret\n");
      File.WriteAllText(Path.Combine(TBFolder, "tbconfig.xml"), "<stale />");
      File.WriteAllText(Path.Combine(TBFolder, "tblog.log"), "stale\n");

      RunTB("-send");

      XElement config = XElement.Load(Path.Combine(TBFolder, "tbconfig.xml"));
      Assert.Equal("tbconfig", config.Name.LocalName);
      Assert.Equal("10.1.2.3:8080", (string)config.Element("proxy").Element("address"));
      Assert.Equal("bob", (string)config.Element("proxy").Element("username"));
      // Exactly two lines means the old log line is gone and Start and Stop each ran once.
      Assert.Equal(new[] { "Start", "Stop" }, File.ReadAllLines(Path.Combine(TBFolder, "tblog.log")));
    }

    [Fact]
    public void SendWithoutSettingFileSetsNoProxy()
    {
      // No setting.ini exists, so tbconfig.xml is still written but gets no proxy element.
      RunTB("-send");

      XElement config = XElement.Load(Path.Combine(TBFolder, "tbconfig.xml"));
      Assert.Null(config.Element("proxy"));
    }

    /// <summary>
    /// Shows the settings window on setting.ini in the temporary home; the caller closes it.
    /// </summary>
    private Form1 ShowForm1(string ini)
    {
      Directory.CreateDirectory(home);
      // Program.m_SettingFile is static and Form1 reads and writes it, so each test first points
      // it at its own home.
      Program.m_SettingFile = Path.Combine(home, "setting.ini");
      File.WriteAllText(Program.m_SettingFile, ini);
      Form1 form = new Form1();
      // Show raises Load, which fills the text boxes from the file.
      form.Show();
      return form;
    }

    private static Control Find(Form form, string name)
    {
      // This searches nested controls too, and Single fails if the name is missing or appears more
      // than once.
      return form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void SettingsWindowShowsIniValuesAndOkSavesEdits()
    {
      Form1 form = ShowForm1("; proxy settings\n[info]\nproxy=p1:80\nusername=alice\npassword=pw\n");

      Assert.Equal("p1:80", Find(form, "textBoxProxy").Text);
      Assert.Equal("alice", Find(form, "textBoxUsername").Text);
      Assert.Equal("pw", Find(form, "textBoxPassword").Text);
      Assert.True(((TextBox)Find(form, "textBoxPassword")).UseSystemPasswordChar);

      Find(form, "textBoxProxy").Text = "p2:8080";
      Find(form, "textBoxUsername").Text = "carol";
      Find(form, "textBoxPassword").Text = "pw2";
      ((Button)Find(form, "buttonOK")).PerformClick();

      // OK closes the form, and closing a form shown with Show disposes it.
      Assert.True(form.IsDisposed);
      // The comment line stays first and the three keys are replaced where they stood, in the same
      // order.
      Assert.Equal(new[] { "; proxy settings", "[info]", "proxy=p2:8080", "username=carol", "password=pw2" },
        File.ReadAllLines(Program.m_SettingFile));
    }

    [Fact]
    public void SettingsWindowCancelSavesNothing()
    {
      Form1 form = ShowForm1("[info]\nproxy=p1:80\n");

      Find(form, "textBoxProxy").Text = "p2:8080";
      Find(form, "textBoxUsername").Text = "carol";
      ((Button)Find(form, "buttonCancel")).PerformClick();

      Assert.True(form.IsDisposed);
      // The file is compared as raw text, so Cancel must leave every byte, the line ends included,
      // as it was.
      Assert.Equal("[info]\nproxy=p1:80\n", File.ReadAllText(Program.m_SettingFile));
    }

    [Fact]
    public void ReadIniGivesDefaultForMissingFileSectionOrKey()
    {
      string file = Path.Combine(home, "setting.ini");
      // The file does not exist yet, because home is only created below.
      Assert.Equal("none", CPublic.ReadIni("info", "proxy", "none", file));

      Directory.CreateDirectory(home);
      File.WriteAllText(file, "[other]\nproxy=p1\n[info]\nusername=bob\n");
      Assert.Equal("none", CPublic.ReadIni("missing", "username", "none", file));
      // proxy exists only under [other], so the lookup must stay within the named section.
      Assert.Equal("none", CPublic.ReadIni("info", "proxy", "none", file));
    }

    [Fact]
    public void ReadIniMatchesNamesRegardlessOfCaseAndTrimsBlanks()
    {
      string file = Path.Combine(home, "setting.ini");
      Directory.CreateDirectory(home);
      File.WriteAllText(file, "[ INFO ]\n  Proxy =  p1:80  \n");

      // Section and key match without regard to case or surrounding blanks, and the value comes
      // back trimmed.
      Assert.Equal("p1:80", CPublic.ReadIni("info", "PROXY", "", file));
    }

    [Fact]
    public void WriteIniAddsFileSectionAndKeyKeepingOtherLines()
    {
      string file = Path.Combine(home, "setting.ini");
      Directory.CreateDirectory(home);

      CPublic.WriteIni("info", "proxy", "p1", file);
      CPublic.WriteIni("other", "x", "1", file);
      CPublic.WriteIni("info", "username", "bob", file);

      // A new key goes at the end of its own section and a new section at the end of the file, so
      // username lands after proxy in [info], before [other].
      Assert.Equal(new[] { "[info]", "proxy=p1", "username=bob", "[other]", "x=1" }, File.ReadAllLines(file));
    }
  }
}
