using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionViewII;
using Xunit;

namespace MotionViewII.Tests {
  public class StartTests {
    [Fact]
    public void StartsThroughTheActivationPromptAndTrialChoiceToTheMainWindow() {
      var asked = new System.Collections.Generic.List<string>();
      // The user: "No" to activating a licence now, then the Elite trial edition.
      var user = new Timer { Interval = 100, Enabled = true };
      user.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
          if (!f.Visible || !f.Modal) continue;
          asked.Add(f.GetType().Name);
          var demo = f as AskAboutDemo;
          if (demo != null) {
            demo.Elite.Checked = true;
            demo.Controls.OfType<Button>().First().PerformClick();
          } else {
            f.DialogResult = DialogResult.No;
          }
        }
      };
      var pb = new PlayBack();
      pb.Show();
      user.Dispose();

      Assert.Contains("AskAboutDemo", asked);
      Assert.Equal(PlayBack.LicenseType.Elite, pb.getLicenseLevel());
      Assert.True(pb.Visible);
      Assert.Equal(8, pb.Ucontrols.Length);
      Assert.True(pb.Ucontrols[0].Visible);
      pb.Close();
    }

    [Fact]
    public void ActivatingALicenceAtTheLicencePromptEndsTheProgram() {
      // Only the MotionView program asks with its licence prompt (other names get a yes/no
      // question), so this runs in a child run of the test runner copied as MotionView.exe.
      if (Path.GetFileName(Application.ExecutablePath) != "MotionView.exe") {
        string runner = Environment.GetCommandLineArgs()[0], copy = Path.Combine(Path.GetDirectoryName(runner), "MotionView.exe");
        File.Copy(runner, copy, true);
        File.Copy(runner + ".config", copy + ".config", true);
        try {
          Assert.Contains("Total: 1, Errors: 0, Failed: 0", TestFiles.Run("mono", "--debug \"" + copy + "\" \"" + typeof(StartTests).Assembly.Location
            + "\" -nologo -method " + typeof(StartTests).FullName + ".ActivatingALicenceAtTheLicencePromptEndsTheProgram"));
        } finally {
          File.Delete(copy);
          File.Delete(copy + ".config");
        }
        return;
      }
      // The user picks "Activate a license" and OK; a main window still up after 20 s is closed.
      string asked = "";
      var user = new Timer { Interval = 100, Enabled = true };
      int ticks = 0;
      user.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
          if (ticks == 200) f.Dispose();
          if (!f.Visible || !f.Modal) continue;
          asked += f.GetType().Name + ";";
          if (f is ActivatePrompt) ((Button)TestFiles.Get(f, "OK")).PerformClick(); else f.DialogResult = DialogResult.OK;
        }
        ticks++;
      };
      typeof(PlayBack).Assembly.EntryPoint.Invoke(null, null);
      user.Dispose();
      Assert.Equal("ActivatePrompt;MessageBoxForm;", asked);
      Assert.True(ticks < 200);
    }
  }
}
