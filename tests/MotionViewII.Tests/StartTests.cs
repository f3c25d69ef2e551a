using System;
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
  }
}
