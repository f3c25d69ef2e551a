/*
 * Lists the languages that have a .resources file next to the executable and a matching flag
 * image, and lets the user pick one. refreshFlags reads the file names and turns each culture code
 * into an English name with cultureIdToLanguage. It then sorts them and adds one flag button with
 * a caption for each. Clicking a flag stores its culture name in Language. Double-clicking a flag
 * or pressing OK closes the dialog with DialogResult.OK, so the caller reads Language afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Drawing;

namespace MotionViewII
{
    public partial class ChooseLanguage : Form
    {
        /// <summary>
        /// Every culture known to .NET, loaded once so that cultureIdToLanguage can scan it on each
        /// lookup.
        /// </summary>
        CultureInfo[] cultures;

        string resourcesFolder;
        string _flagsFolder;
        /// <summary>
        /// Setting the folder rebuilds the flag list at once, so resourcesFolder must already be
        /// set before this is assigned.
        /// </summary>
        public string flagsFolder
        {
            get { return _flagsFolder; }
            set
            {
                _flagsFolder = value;
                refreshFlags();
            }
        }

        /// <summary>
        /// Holds a culture name such as "de" or "en"; it stays "en" if the user presses OK without
        /// clicking a flag.
        /// </summary>
        public string Language = "en";

        public ChooseLanguage()
        {
            InitializeComponent();
            
            cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
            resourcesFolder = Path.GetDirectoryName(Application.ExecutablePath);

            // Assigning through the property runs refreshFlags, so this has to come after
            // resourcesFolder is set.
            flagsFolder = Path.Combine(Application.StartupPath, "Images");
        }

        private void refreshFlags()
        {
            try
            {
                if (!Directory.Exists(_flagsFolder)) return;

                DirectoryInfo dd = new DirectoryInfo(resourcesFolder);
                FileInfo[] lll = dd.GetFiles("*.resources");

                string[] languages = new string[lll.Length];
                CultureInfo[] info = new CultureInfo[lll.Length];

                string f;
                for (int i = 0; i < lll.Count(); i++)
                {
                    f = "";

                    var fileName = Path.GetFileNameWithoutExtension(lll[i].Name);
                    // "Strings.de.resources" gives "Strings.de", then ".de", which splits into
                    // ["", "de"]; a name with no culture part, such as "Strings.resources", gives
                    // one element and falls back to "en".
                    var langs = Path.GetExtension(fileName).Split(new char[] { '.' });
                    string myLang;
                    if (langs.Count() < 2) myLang = "en"; else myLang = langs[1];
                    
                    string s2 = cultureIdToLanguage(myLang);

                    // Unknown codes are skipped, which leaves null slots in both arrays at this
                    // index.
                    if (s2 == "?") continue;

                    languages[i] = s2;
                    info[i] = new CultureInfo(myLang);
                }

                // Sorts by English language name and moves the matching CultureInfo entries along
                // with it, keeping both arrays aligned.
                Array.Sort(languages, info);

                flowLayoutPanel1.Controls.Clear();

                for (int i = 0; i < info.Count(); i++)
                {
                    if (info[i] == null) continue;

                    // A German resource file needs "German.jpg" in the flags folder; without the
                    // image, that language gets no button.
                    f = System.IO.Path.Combine(_flagsFolder, info[i].EnglishName + ".jpg");

                    if (!File.Exists(f)) continue;

                    string res = info[i].EnglishName.ToUpper();
                    if (res.ToLower().Equals("malay")) res = "BAHASA MALAYSIA";

                    Button b = new Button();
                    b.AutoSize = true;
                    b.Text = "";
                    b.Image = Image.FromFile(f);
                    // The click handlers read the culture name back from Tag.
                    b.Tag = info[i].Name;
                    b.TextImageRelation = TextImageRelation.Overlay;
                    b.Click += new EventHandler(nb_Click);
                    b.DoubleClick += new EventHandler(nb_DoubleClick);
                    Label l = new Label();
                    l.AutoSize = true;
                    l.Text = res;

                    Panel p = new Panel();
                    p.AutoSize = true;
                    p.Controls.Add(b);
                    b.Top = 0;
                    b.Left = 0;
                    p.Controls.Add(l);
                    // Puts the caption directly under the button inside its own auto-sized panel.
                    l.Top = b.Height;
                    l.Left = 0;

                    flowLayoutPanel1.Controls.Add(p);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compares culture names without regard to case and returns the English name of the first
        /// match, or "?" when nothing matches.
        /// </summary>
        private string cultureIdToLanguage(string languageId)
        {
            for (int i = 0; i < cultures.Count(); i++)
            {
                if (cultures[i].Name.ToLower().Equals(languageId.ToLower()))
                    return cultures[i].EnglishName;
            }

            return "?";
        }

        /// <summary>
        /// Stores the choice and closes the dialog in one step.
        /// </summary>
        void nb_DoubleClick(object sender,EventArgs e)
        {
            Language = label1.Text =((sender as Button).Tag).ToString();

            DialogResult = DialogResult.OK;
        }
        void nb_Click(object sender, EventArgs e)
        {
            Language = ((sender as Button).Tag).ToString();

            label1.Text = cultureIdToLanguage(((sender as Button).Tag).ToString());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds the flag list again each time the form is shown, then moves focus to OK.
        /// </summary>
        private void ChooseLanguage_Shown(object sender, EventArgs e)
        {
            refreshFlags();
            button1.Focus();
        }

    }

}
