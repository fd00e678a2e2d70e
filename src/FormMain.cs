/*
 * Lets the user open a Crystal Reports template, measure its report header and save a copy with a
 * different header height. A successful open fills _report and _section and enables the height box
 * and save button. Saving reads those same fields, so it depends on an earlier successful open.
 * Heights are shown in centimetres but handled in twips, converted by TwipToCm and CmToTwip. A
 * failed open resets the controls and disables saving again.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using CRAXDRT; // Crystal Reports Automation Server

namespace GTRozszerzenie
{
    public partial class formMain
    {
        // Constructor
        public formMain()
        {
            InitializeComponent();

            // Crystal Reports Automation Server object
            _application = new ApplicationClass();
        }

        // ##### Events #####

        /// <summary>
        /// File selection for report template ...
        /// </summary>
        private void btnWzorzecPlik_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // Lets pending window messages run so the form repaints after the dialog closes,
            // before the blocking report work starts.
            System.Windows.Forms.Application.DoEvents();

            try
            {
                int reportHeaderHeightMin = 0;
                int reportHeaderHeight = 0;

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Replaces any report opened earlier; if no free section is found, the
                    // exception path below disables saving.
                    _report = _application.OpenReport(openFileDialog.FileName, CROpenReportMethod.crOpenReportByTempCopy);

                    Areas areas = _report.Areas;
                    // Sections of the area keyed "RH" are walked in order, and any exception from
                    // this lookup lands in the catch below.
                    Area areaHeader = areas["RH"];
                    Sections sections = areaHeader.Sections;

                    // Calculate the measurements of the Header Area
                    bool headerSectionFound = false;
                    bool inReportHeader = false; // Test if inHeader
                    // The minimum sums visible, non-underlay sections that hold objects, from
                    // "ReportHeader" through "SecDataWyst" inclusive, because the end test runs
                    // after the sum. The walk stops at the first section with no objects, wherever
                    // it lies. That section's height is added to the minimum to give the current
                    // height.
                    foreach (Section section in sections)
                    {
                        // Test if it is the start of the proper ReportHeader section
                        if (section.Name == "ReportHeader") inReportHeader = true;

                        // Measure height inside the ReportHeader section; the free section (no
                        // report objects) is not part of the minimum
                        if (inReportHeader && !section.Suppress && !section.UnderlaySection && section.ReportObjects.Count > 0)
                            reportHeaderHeightMin += section.Height;

                        // Test if it is the end of the proper ReportHeader section
                        if (section.Name == "SecDataWyst") inReportHeader = false;

                        // Searching for the section without report objects
                        if (section.ReportObjects.Count == 0)
                        {
                            reportHeaderHeight = reportHeaderHeightMin + section.Height;
                            _section = section;
                            headerSectionFound = true;
                            break;
                        }
                    }

                    if (!headerSectionFound)
                    {
                        // Throwing here sends the no-free-section case through the same reset and
                        // error message as a failed open.
                        throw new Exception("Nie znaleziono sekcji do zmiany wysokości nagłówka.");
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                // Convert to cm ...
                decimal reportHeaderHeightCmMin = TwipToCm(reportHeaderHeightMin);
                // Twips become centimetres rounded to two places, so 1440 twips gives 2.54 cm.
                decimal reportHeaderHeightCm = TwipToCm(reportHeaderHeight);

                textBoxWzorzecPlik.Text = openFileDialog.FileName;
                groupBoxNaglowekWysokosc.Enabled = true;
                textBoxNaglowekWysokoscMin.Text = reportHeaderHeightCmMin.ToString();
                textBoxNaglowekWysokoscAkt.Text = reportHeaderHeightCm.ToString();

                // Minimum is set before Value so the user cannot choose a height below the
                // measured minimum. A Value outside the designer's 0 to 99 range throws, and the
                // catch handles it.
                numericUpDownNaglowekWysokoscNowa.Minimum = reportHeaderHeightCmMin;
                numericUpDownNaglowekWysokoscNowa.Value = reportHeaderHeightCm;

                btnZapiszJako.Enabled = true;
            }
            catch (Exception ex)
            {
                textBoxWzorzecPlik.Text = "";
                groupBoxNaglowekWysokosc.Enabled = false;
                textBoxNaglowekWysokoscMin.Text = "0,00";
                textBoxNaglowekWysokoscAkt.Text = "0,00";
                // Minimum is lowered first so that the zero Value is accepted.
                numericUpDownNaglowekWysokoscNowa.Minimum = 0.00m;
                numericUpDownNaglowekWysokoscNowa.Value = 0.00m;
                btnZapiszJako.Enabled = false;

                string sMessage = "Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine;
                sMessage += ex.Message;
                MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// File name verification ...
        /// </summary>
        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            SaveFileDialog dialog = (SaveFileDialog)sender;
            string sFileName = Path.GetFileName(dialog.FileName);

            // The limit covers the whole file name, extension included. Cancelling the event keeps
            // the dialog open so the user can choose another name.
            if (sFileName.Length > 50)
            {
                string sMessage = "Długość nazwy pliku (" + sFileName.Length.ToString() + ") nie może być dłuższa niż 50 znaków !";
                MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Cancel the event
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Save report as ...
        /// </summary>
        private void btnZapiszJako_Click(object sender, EventArgs e)
        {
            string sciezka = textBoxWzorzecPlik.Text;
            saveFileDialog.InitialDirectory = Path.GetDirectoryName(sciezka);
            // Suggests a copy in the same folder, so Faktura.rpt becomes "Faktura - Kopia.rpt".
            saveFileDialog.FileName = Path.GetFileNameWithoutExtension(sciezka) + " - Kopia" + Path.GetExtension(sciezka);
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ZapiszJako(saveFileDialog.FileName);
            }
        }

        private void ZapiszJako(string sciezka)
        {
            try
            {
                // The minimum is parsed back from the text shown at open time instead of being
                // kept from the measurement.
                int reportHeaderHeightMin = CmToTwip(decimal.Parse(textBoxNaglowekWysokoscMin.Text));
                int reportHeaderHeight = CmToTwip(numericUpDownNaglowekWysokoscNowa.Value);

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Only the free section is resized, and it takes the gap between the requested
                    // total and the minimum. For example, a minimum of 2.00 cm gives 1133 twips
                    // and a new height of 3.00 cm gives 1700, so the section becomes 567 twips.
                    _section.Height = reportHeaderHeight - reportHeaderHeightMin;
                    // Writes the modified report to the chosen path in the cr80 file format.
                    _report.SaveAs(sciezka, CRReportFileFormat.cr80FileFormat);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                string sMessage = "Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine;
                sMessage += ex.Message;
                MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting the new header height ...
        /// </summary>
        private void linkLabelWysokoscNowa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a left click opens the preset menu.
            if (e.Button != MouseButtons.Left) return;

            // Show below the link
            Control control = (Control)sender;
            // Offsetting by the link's height places the menu just below it.
            contextMenuNaglowekWysokosc.Show(control, 0, control.Height);
        }

        private void menuItemNaglowekWysokoscMinimalna_Click(object sender, EventArgs e)
        {
            // Copies the displayed minimum back into the new-height box.
            numericUpDownNaglowekWysokoscNowa.Value = decimal.Parse(textBoxNaglowekWysokoscMin.Text);
        }

        private void menuItemNaglowekWysokoscAktualna_Click(object sender, EventArgs e)
        {
            // Copies the displayed current height back into the new-height box.
            numericUpDownNaglowekWysokoscNowa.Value = decimal.Parse(textBoxNaglowekWysokoscAkt.Text);
        }

        private static decimal TwipToCm(int value)
        {
            // Multiplies by 2.54/1440, because an inch is 1440 twips and 2.54 cm.
            return Math.Round(value * 0.0017638888888889m, 2);
        }

        private static int CmToTwip(decimal value)
        {
            // Multiplies by 1440/2.54 and truncates toward zero, so 2.00 cm gives 1133 twips
            // rather than 1134.
            return (int)(value * 566.9291338582677m);
        }

        private void linkLabelFirma_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.MivoFen.example");
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
