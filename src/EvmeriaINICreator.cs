/*
 * Loads, edits and saves a small practice-details ini file at a fixed path on drive C. The
 * parameterless constructor fills the text boxes from the file if it exists, reading its lines by
 * position. The Save handler checks the national code, copies the boxes into the fields and hands
 * them to saveToIniFile. saveToIniFile writes the same four-line layout that the constructor reads
 * back, so the two must keep the line order and the six comma-separated address fields in step.
 * Cancel closes the form without writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Evmeria.ini.Creator
{
    public partial class EvmeriaINICreator : Form
    {
        /// <summary>
        /// These hold the values copied from the text boxes on Save; they are set only just before
        /// saveToIniFile is called and are only passed on to it.
        /// </summary>
        private string PracticeCode = string.Empty;
        private string PracticeName = string.Empty;
        private string PracticeAddress1 = string.Empty;
        private string PracticeAddress2 = string.Empty;
        private string PracticeAddress3 = string.Empty;
        private string PracticeAddress4 = string.Empty;
        private string PracticeAddress5 = string.Empty;
        private string PracticePostcode = string.Empty;

        
        /// <summary>
        /// Main uses this constructor. When the file is missing, the boxes keep their designer
        /// values, so the code box shows its example text.
        /// </summary>
        public EvmeriaINICreator()
        {
            InitializeComponent(); 

            // Detect if ini file exists
            if (File.Exists(@"C:\EvmeriaShared\SelvoTo\Evmeria.ini"))
            {
                char[] delimiterChars = { ',' };

                int lineIndex = 0;
                string text;
                System.IO.StreamReader file = new System.IO.StreamReader(@"C:\EvmeriaShared\SelvoTo\Evmeria.ini");
                try
                {
                    while ((text = file.ReadLine()) != null)
                    {
                    #region Read Ini

                        // Fields are matched by line position, not by key, so a file with
                        // reordered lines or an extra line on top loads values into the wrong
                        // boxes.
                        switch (lineIndex)
                        {
                            case 1:
                                {
                                    //Read Practice Code
                                    txtPracticeCode.Text = text.Replace("Practice Code=", "");
                                    break;
                                }
                            case 2:
                                {
                                    //Read Practice Name
                                   txtPracticeName.Text = text.Replace("Practice Name=", "");
                                   break;
                                }
                            case 3:
                                {
                                    //Read Practice Address
                                    List<string> ads = new List<string>();
                                    // The address line holds six comma-separated fields, as
                                    // saveToIniFile writes them: five address fields, then the
                                    // postcode. Address2 to Address5 are loaded even though only
                                    // Address1 and the postcode sit in the group box.
                                    text = text.Replace("Practice Address=", "");
                                    ads = text.Split(delimiterChars).ToList();
                                    // A comma typed in the street splits it: join the extra
                                    // fields back into Address1. Fields missing from a shorter
                                    // line stay empty.
                                    while (ads.Count > 6)
                                    {
                                        // For example, 'Unit 2, Mill Rd,,,,,AB1 2CD' splits into
                                        // seven fields. One pass joins 'Unit 2' and ' Mill Rd'
                                        // back into 'Unit 2, Mill Rd' and leaves six.
                                        ads[0] = ads[0] + "," + ads[1];
                                        ads.RemoveAt(1);
                                    }
                                    // An empty address line splits into one empty field, so five
                                    // more are added and every address box is cleared.
                                    while (ads.Count < 6)
                                    {
                                        ads.Add(string.Empty);
                                    }
                                    txtPracticeAddress1.Text = ads[0].ToString();
                                    txtPracticeAddress2.Text = ads[1].ToString();
                                    txtPracticeAddress3.Text = ads[2].ToString();
                                    txtPracticeAddress4.Text = ads[3].ToString();
                                    txtPracticeAddress5.Text = ads[4].ToString();
                                    txtPracticePostcode.Text = ads[5].ToString();
                                    break;
                                }
                        }
                        lineIndex = lineIndex + 1;
                    #endregion
                    }
                }
                finally
                {
                    // Closes the reader even if parsing a line throws.
                    file.Close();
                }
            }

        }
        /// <summary>
        /// Takes a path but never uses it and loads nothing from disk, so the form opens with its
        /// designer defaults.
        /// </summary>
        public EvmeriaINICreator(string path)
        { 
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // result becomes true only when the code has at least six characters and characters 1
            // to 5 parse as a number.
            bool result = false;
            if (txtPracticeCode.Text.Trim().Length > 0)
            {
                double pracCode;
                // Guards Substring(1, 5), which would throw on shorter text. Characters after the
                // sixth are not checked. For example, the designer default 'Example: X12345' gives
                // 'xampl', which fails, so Save prompts.
                if (txtPracticeCode.Text.Length >= 6)
                {
                    result = double.TryParse(txtPracticeCode.Text.Substring(1, 5), out pracCode);
                }
                // Index 0 exists because the trimmed text was non-empty, but a leading space makes
                // this false and sends the code to the prompt.
                if (char.IsLetter(txtPracticeCode.Text, 0))
                {
                    // For example, 'a12345' passes both checks and is saved without a prompt;
                    // saveToIniFile upper-cases it to 'A12345'.
                    if (result)
                    {
                        PracticeCode = txtPracticeCode.Text.ToString();
                        PracticeName = txtPracticeName.Text.ToString();
                        PracticeAddress1 = txtPracticeAddress1.Text.ToString();
                        PracticeAddress2 = txtPracticeAddress2.Text.ToString();
                        PracticeAddress3 = txtPracticeAddress3.Text.ToString();
                        PracticeAddress4 = txtPracticeAddress4.Text.ToString();
                        PracticeAddress5 = txtPracticeAddress5.Text.ToString();
                        PracticePostcode = txtPracticePostcode.Text.ToString();

                        saveToIniFile(PracticeCode, PracticeName, PracticeAddress1, PracticeAddress2, PracticeAddress3, PracticeAddress4, PracticeAddress5, PracticePostcode);
                        // Closes even when saveToIniFile skipped writing because the user chose
                        // not to overwrite.
                        this.Close();
                    }
                    else
                    {
                        // OK saves the code as typed but upper-cased; Cancel leaves the form open
                        // with nothing written.
                        if (MessageBox.Show("The Practice Code you have entered is not in the correct format (eg A12345)" + System.Environment.NewLine + System.Environment.NewLine + "Do you wish to proceed with National Code '" + txtPracticeCode.Text.ToString() + "'?", "Invalid National code", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            PracticeCode = txtPracticeCode.Text.ToString().ToUpper();
                            PracticeName = txtPracticeName.Text.ToString();
                            PracticeAddress1 = txtPracticeAddress1.Text.ToString();
                            PracticeAddress2 = txtPracticeAddress2.Text.ToString();
                            PracticeAddress3 = txtPracticeAddress3.Text.ToString();
                            PracticeAddress4 = txtPracticeAddress4.Text.ToString();
                            PracticeAddress5 = txtPracticeAddress5.Text.ToString();
                            PracticePostcode = txtPracticePostcode.Text.ToString();
                            saveToIniFile(PracticeCode, PracticeName, PracticeAddress1, PracticeAddress2, PracticeAddress3, PracticeAddress4, PracticeAddress5, PracticePostcode);
                            this.Close();
                        }
                    }
                }
                else
                {
                    // Reached when the first character is not a letter, for example '123456',
                    // whatever the numeric check gave.
                    if (MessageBox.Show("The Practice Code you have entered is not in the correct format (eg A12345)" + System.Environment.NewLine + System.Environment.NewLine + "Do you wish to proceed with National Code '" + txtPracticeCode.Text.ToString() + "'?", "Invalid National code", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        PracticeCode = txtPracticeCode.Text.ToString().ToUpper();
                        PracticeName = txtPracticeName.Text.ToString();
                        PracticeAddress1 = txtPracticeAddress1.Text.ToString();
                        PracticeAddress2 = txtPracticeAddress2.Text.ToString();
                        PracticeAddress3 = txtPracticeAddress3.Text.ToString();
                        PracticeAddress4 = txtPracticeAddress4.Text.ToString();
                        PracticeAddress5 = txtPracticeAddress5.Text.ToString();
                        PracticePostcode = txtPracticePostcode.Text.ToString();
                        saveToIniFile(PracticeCode, PracticeName, PracticeAddress1, PracticeAddress2, PracticeAddress3, PracticeAddress4, PracticeAddress5, PracticePostcode);
                        this.Close();
                    }
                }


            }
            else
            {
                // For an empty or all-space code, nothing is saved and the form stays open.
                MessageBox.Show("Please enter the Practice National Code");
            }
        }

        /// <summary>
        /// Writes four lines in the order the constructor reads them: the header, the code, the
        /// name, then the five address fields and the postcode joined with commas. Commas inside
        /// values are not escaped, so the reader can only repair extra commas by merging them into
        /// the first field.
        /// </summary>
        private void saveToIniFile(string PracticeCode, string PracticeName, string PracticeAddress1, string PracticeAddress2, string PracticeAddress3, string PracticeAddress4, string PracticeAddress5, string PracticePostcode)
        {

            // Create Directory
            string path = @"C:\EvmeriaShared\SelvoTo";
            
            //Create Initialisation File

            string FilePath = path + @"\Evmeria.ini";

            // CreateDirectory also makes any missing parent folders, so the StreamWriter below has
            // a folder to write into.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (File.Exists(FilePath))
            {
                    // No leaves the old file as it is and returns without writing; the caller
                    // still closes the form.
                    DialogResult messageBoxResult = MessageBox.Show("Would you like to overwrite the existing file?", "Overwrite file?", MessageBoxButtons.YesNo);
                if (messageBoxResult == DialogResult.Yes)
                { 
                    // Write to Ini
                    using (StreamWriter outputFile = new StreamWriter(FilePath))
                    {
                        // This StreamWriter constructor truncates the existing file, so the old
                        // content is replaced, not appended to.
                        outputFile.WriteLine("[Practice Details]");
                        outputFile.WriteLine("Practice Code=" + PracticeCode.ToUpper());
                        outputFile.WriteLine("Practice Name=" + PracticeName);
                        outputFile.WriteLine("Practice Address=" + PracticeAddress1 + ",".ToString() + PracticeAddress2 + ",".ToString() + PracticeAddress3 + ",".ToString() + PracticeAddress4 + ",".ToString() + PracticeAddress5 + ",".ToString() + PracticePostcode);
                    }
                }
            }
            else
            {
                // Writes the same output as the overwrite branch. The try/finally disposes the
                // writer so the text is flushed to disk even if a write throws.
                StreamWriter outputFile = new StreamWriter(FilePath);

                try
                {
                    
                    outputFile.WriteLine("[Practice Details]");
                    outputFile.WriteLine("Practice Code=" + PracticeCode.ToUpper());
                    outputFile.WriteLine("Practice Name=" + PracticeName);
                    outputFile.WriteLine("Practice Address=" + PracticeAddress1 + ",".ToString() + PracticeAddress2 + ",".ToString() + PracticeAddress3 + ",".ToString() + PracticeAddress4 + ",".ToString() + PracticeAddress5 + ",".ToString() + PracticePostcode);
                }
                finally
                {
                    if (outputFile != null)
                        outputFile.Dispose();
                }
            }
        }

        /// <summary>
        /// Closes the form without saving. Because Main runs this form, closing it ends the
        /// application.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picCodeHelp_Click(object sender, EventArgs e)
        {
            // Explains the expected one-letter, five-digit format and that a code in another
            // format can still be saved by accepting the warning shown on Save.
            MessageBox.Show("The Practice National Code should be one letter followed by five numbers." + System.Environment.NewLine + "For example: A12345" + System.Environment.NewLine + System.Environment.NewLine + "This should not be confused with your Clinical System reference number or CDB number." + System.Environment.NewLine + System.Environment.NewLine + "In some circumstances, an Out of Hours Practice for example, the National Code may not be in this format. Therefore, you will need to ignore the warning and save your practice details." + System.Environment.NewLine + System.Environment.NewLine + "If you are unsure, it is advised that you contact the Practice Manager or Northbridge Health Software on 01632 960 123.", "Practice National Code", MessageBoxButtons.OK);
        }
    }
}
