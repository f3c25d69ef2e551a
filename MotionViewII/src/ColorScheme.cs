/*
 * Uses its own panels, button and label as a palette that holds rebranding colours, and recolours
 * other forms from it. InitializeColors loads ColorScheme.xml from the rebranding folder into the
 * palette controls. It then calls InitializeControlColors, which walks the target form's control
 * tree. Button-like controls take the palette button's colours. Other controls have their standard
 * system colours swapped for the palette colours through setColor. Double-clicking a palette
 * swatch lets the user change that swatch's colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace MotionViewII
{
    public partial class ColorScheme : Form
    {

        private string _rebrandingFolder = "";

        public ColorScheme(string rebrandingFolder)
        {
            InitializeComponent();

            _rebrandingFolder = rebrandingFolder;
        }

        /// <summary>
        /// Uses an element only when the tag occurs exactly once; its text is parsed as an HTML
        /// colour, such as "#2C2C2C" or "Red". A missing tag, a repeated tag or text that cannot be
        /// parsed leaves defaultColor unchanged.
        /// </summary>
        private Color findColorInXml(XmlDocument theXmlDoc, string theTagName, Color defaultColor)
        {
            try
            {
                XmlNodeList xnl = theXmlDoc.GetElementsByTagName(theTagName);
                if (xnl.Count == 1)
                {
                    string s = xnl[0].InnerText;
                    defaultColor = ColorTranslator.FromHtml(s);
                }
            }
            catch
            {
            }

            return defaultColor;
        }

        /// <summary>
        /// Starts from the control's current fore or back colour, so a missing XML entry keeps the
        /// designer colour.
        /// </summary>
        private void SetColorFromXml(XmlDocument theXmlDoc, Control theControl, string theTagName, bool foreColor)
        {
            Color c = theControl.BackColor;
            if (foreColor) c = theControl.ForeColor;
            c = findColorInXml(theXmlDoc, theTagName, c);
            if (foreColor)
                theControl.ForeColor = c;
            else
                theControl.BackColor = c;
        }

        /// <summary>
        /// If the file is absent, this returns before recolouring anything, so frm keeps its own
        /// colours.
        /// </summary>
        public void InitializeColors(Form frm)
        {
            string fName = _rebrandingFolder + "\\ColorScheme.xml";
            if (!File.Exists(fName)) return;

            try
            {
                XmlDocument xmlD = new XmlDocument();
                xmlD.Load(fName);

                // If loading or any lookup throws, the remaining entries are skipped, but the form
                // is still recoloured with whatever colours the palette holds by then.
                SetColorFromXml(xmlD, ControlLight, "ColorControlLight", false);
                SetColorFromXml(xmlD, ControlLightLight, "ColorControlLightLight", false);
                SetColorFromXml(xmlD, Control, "ColorControl", false);
                SetColorFromXml(xmlD, ControlDark, "ColorControlDark", false);
                SetColorFromXml(xmlD, ControlDarkDark, "ColorControlDarkDark", false);
                SetColorFromXml(xmlD, Buttons, "ColorButtonBackground", false);
                SetColorFromXml(xmlD, Buttons, "ColorButtonText", true);
                SetColorFromXml(xmlD, ControlText, "ColorControlText", true);
            }
            catch { }

            InitializeControlColors(frm);
        }

        /// <summary>
        /// Sets FlatStyle.Standard on buttons, check boxes and radio buttons. Push buttons, and
        /// check boxes or radio buttons drawn as buttons, take the palette button's colours. Every
        /// other control has its colours mapped through setColor.
        /// </summary>
        public void InitializeControlColors(Control c)
        {
            if (c is Button)
            {
                (c as Button).FlatStyle = FlatStyle.Standard;
                c.ForeColor = Buttons.ForeColor;
                c.BackColor = Buttons.BackColor;
            }
            else if (c is CheckBox)
            {
                (c as CheckBox).FlatStyle = FlatStyle.Standard;
                if ((c as CheckBox).Appearance == Appearance.Button)
                {
                    c.ForeColor = Buttons.ForeColor;
                    c.BackColor = Buttons.BackColor;
                }
                else
                {
                    c.ForeColor = setColor(c.ForeColor);
                    c.BackColor = setColor(c.BackColor);
                }
            }
            else if (c is RadioButton)
            {
                (c as RadioButton).FlatStyle = FlatStyle.Standard;
                if ((c as RadioButton).Appearance == Appearance.Button)
                {
                    c.ForeColor = Buttons.ForeColor;
                    c.BackColor = Buttons.BackColor;
                }
                else
                {
                    c.ForeColor = setColor(c.ForeColor);
                    c.BackColor = setColor(c.BackColor);
                }
            }
            else
            {
                c.ForeColor = setColor(c.ForeColor);
                c.BackColor = setColor(c.BackColor);
            }

            // Recurses into child controls, so panels and group boxes are recoloured down to every
            // nested control.
            foreach (Control ctl in c.Controls)
                InitializeControlColors(ctl);
        }

        /// <summary>
        /// Color equality also compares known-colour identity, so only colours that are still the
        /// SystemColors values themselves are mapped. A colour with the same ARGB value but created
        /// in another way is returned unchanged.
        /// </summary>
        private Color setColor(Color currentColor)
        {
            if (currentColor == SystemColors.ControlLightLight) return ControlLightLight.BackColor;
            if (currentColor == SystemColors.ControlLight) return ControlLight.BackColor;
            if (currentColor == SystemColors.Control) return Control.BackColor;
            if (currentColor == SystemColors.ControlDark) return ControlDark.BackColor;
            if (currentColor == SystemColors.ControlDarkDark) return ControlDarkDark.BackColor;
            if (currentColor == SystemColors.ControlText) return ControlText.ForeColor;

            return currentColor;
        }

        /// <summary>
        /// Shared by every palette swatch. The colour read from the dialog becomes that swatch's
        /// back colour, and setColor hands it out on the next InitializeControlColors call.
        /// </summary>
        private void ControlDarkDark_DoubleClick(object sender, EventArgs e)
        {
            Control c = sender as Control;
            ColorDialog cd = new ColorDialog();
            cd.ShowDialog();
            
            c.BackColor = cd.Color;
        }
    }
}
