using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DataCollector
{
    /// <summary>
    /// Shows one button per row of Manager.presetsData; a button applies its preset to the current
    /// scenario. In edit mode the presets are edited in a grid instead, on a copy that reaches
    /// presetsData only with OK.
    /// </summary>
    public partial class ScenarioPresetsForm : Form
    {
        Manager mgr;
        public bool editMode = false;
        DataTable editedPresets;

        public ScenarioPresetsForm(Manager theManager)
        {
            mgr = theManager;
            InitializeComponent();
        }

        /// <summary>
        /// Builds the buttons again from presetsData, which Manager replaces when it loads.
        /// </summary>
        public void setupScenarioPresetsForm()
        {
            buttonPanel.Controls.Clear();
            for (int i = 0; i < mgr.presetsData.Rows.Count; i++)
            {
                DataRow dr = mgr.presetsData.Rows[i];
                Button b = new Button();
                b.AutoSize = true;
                b.Text = dr[(int)Manager.presetsColumns.BUTTONLABEL].ToString();
                Color c = Color.FromName(dr[(int)Manager.presetsColumns.BUTTONCOLOR].ToString());
                if (c.IsKnownColor) b.BackColor = c;
                b.Tag = i;
                b.Click += presetButton_Click;
                buttonPanel.Controls.Add(b);
            }
            arrangeForMode();
        }

        void arrangeForMode()
        {
            buttonPanel.Visible = !editMode;
            presetsGrid.Visible = okCancelPanel.Visible = editMode;
        }

        void presetButton_Click(object sender, EventArgs e)
        {
            mgr.updateCurrentScenarioFromPreset((int)((Button)sender).Tag);
        }

        /// <summary>
        /// Modal. With Cancel presetsData is left as it was.
        /// </summary>
        public DialogResult EditPresets()
        {
            editMode = true;
            if (Visible) Hide();
            editedPresets = mgr.presetsData.Copy();
            presetsGrid.DataSource = editedPresets;
            arrangeForMode();
            DialogResult result = ShowDialog();
            presetsGrid.EndEdit();
            if (result == DialogResult.OK)
            {
                mgr.presetsData.Rows.Clear();
                foreach (DataRow dr in editedPresets.Rows) mgr.presetsData.ImportRow(dr);
            }
            presetsGrid.DataSource = null;
            editMode = false;
            setupScenarioPresetsForm();
            return result;
        }

        private void ScenarioPresetsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same window is shown again later, so closing the palette only hides it.
            if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
