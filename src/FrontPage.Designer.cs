using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BloodPressure
{
    public class FrontPage : Form
    {
        // default initializations
        private String defaultFill = "";
        private int maxValue = 180;
        private int minValue = 30;
        private int leftOffset = 80;
        private int rightOffset = 20;
        private int bottomOffset = 50;
        private int topOffset = 30;
        private int dataOffset = 10;
        private int yTicks = 18;
        private int maxXAxisValue = 10;
        private float XAxisIncrement = 1.0f;

        // define a list of points
        private List<(PointF point, string tooltip)> dataPoints = new List<(PointF, string)>();
        private ToolTip toolTip = new ToolTip();


        public FrontPage()
        {
            InitializeComponent();
        }

        /* get registry value */
        string getRegistryKeyValue(Microsoft.Win32.RegistryKey key, string value)
        {
            string stringOut = "";

             if (key.GetValue(value) != null)
                 stringOut = key.GetValue(value).ToString().Trim();
             else
                stringOut = "";

            return stringOut;
        }

        bool loadApplicationData(string archiveDirectory)
        {
            bool retVal = false;

            StreamReader sr = null;

            string fullPathAndFileName = archiveDirectory;
            string fileToLoadName = textBoxFileToLoad.Text.Trim() + ".txt";
            fullPathAndFileName = Path.Combine(fullPathAndFileName, fileToLoadName);

            if (File.Exists(fullPathAndFileName))
            {
                sr = new StreamReader(fullPathAndFileName);
                if (sr != null)
                {
                    String line = "";
                    char[] delimiterChars = { '|' };
                    dataGridViewBloodPressureMeasurements.Rows.Clear();

                    // write the results out as read
                    do
                    {
                        line = sr.ReadLine(); // read new line
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            string[] words = line.Split(delimiterChars);      // split line 

                            string[] newWords = new string[words.Length];   // trim the extra space from words

                            for (int nw = 0; nw < words.Length; nw++)
                                newWords[nw] = words[nw].Trim();

                            dataGridViewBloodPressureMeasurements.Rows.Add(newWords);
                        }
                    } while (!sr.EndOfStream);

                    sr.Close();

                    retVal = true;
                }
                else
                {
                    MessageBox.Show("It's not been possible to open the text archive file.");
                }
            }
            else
            {
                MessageBox.Show("No text archive file exists.");
            }

            return retVal;
        }

        /* Upon the form loading */
        private void FrontPage_Load(object sender, EventArgs e)
        {
            try
            {
                string archiveDirectory = "";

                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + "BloodPressure");   // read from "CurrentUser"

                if (key != null)
                {
                    archiveDirectory = getRegistryKeyValue(key, "BloodPressureArchiveDirectory");
                    textBoxArchiveDirectory.Text = archiveDirectory;

                    textBoxFileToLoad.Text = getRegistryKeyValue(key, "BloodPressureFileToLoad");
                    textBoxTitle.Text = getRegistryKeyValue(key, "BloodPressureTitle");
                    textBoxPrintFileName.Text = getRegistryKeyValue(key, "BloodPressureGraphToPlotName");
                    comboBoxGraphFileType.Text = getRegistryKeyValue(key, "BloodPressureGraphToPlotFileType");
                    textBoxSaveListFileName.Text = getRegistryKeyValue(key, "BloodPressureListToSaveFileName");
                }

                // load data 
                if (!string.IsNullOrWhiteSpace(archiveDirectory))
                {
                    loadApplicationData(archiveDirectory);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void tabPageSetup_Click(object sender, EventArgs e)
        {

        }


        /* button to load the archive directory selecter  */
        private void buttonSelectArchiveDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.ShowNewFolderButton = true;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    textBoxArchiveDirectory.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /* button to load file to read click handler */
        private void buttonFileToLoad_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog()
                {
                    Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*",  // Filter for text files
                    Title = "Select a Text File" // Title of the dialog
                };
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    textBoxFileToLoad.Text = Path.ChangeExtension(openFileDialog1.FileName, null); // ".txt" is added back on loading and archiving
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /* Set a value into the Windows Registry */
        void setRegistryKeyValue(ref Microsoft.Win32.RegistryKey key, string term, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                key.SetValue(term, value);
            else
                key.SetValue(term, defaultFill);

        }

        bool archiveApplicationData(string archiveDirectory)
        {
            bool retVal = false;

            string fullPathAndFileName = archiveDirectory;
            string fileToLoadName = textBoxFileToLoad.Text.Trim() + ".txt";
            fullPathAndFileName = Path.Combine(fullPathAndFileName, fileToLoadName);

            StreamWriter sw = null;

            // overwrite the data file 
            sw = new StreamWriter(fullPathAndFileName, false); // overwrite

            if (sw != null)
            {
                for (int i = 0; i < dataGridViewBloodPressureMeasurements.Rows.Count - 1; i++)
                {
                    string archiveRow = "";
                    for (int j = 0; j < dataGridViewBloodPressureMeasurements.Columns.Count - 1; j++)
                    {
                        String value = "";
                        if (dataGridViewBloodPressureMeasurements.Rows[i].Cells[j].Value == null)
                            value = "";
                        else
                            value = dataGridViewBloodPressureMeasurements.Rows[i].Cells[j].Value.ToString().Trim();

                        if (j == dataGridViewBloodPressureMeasurements.Columns.Count - 2) // last field in list 
                            archiveRow += value;
                        else
                            archiveRow += value + "|";

                    }
                    sw.WriteLine(archiveRow);
                }


                retVal = true;

                sw.Close();
            }
            else
            {
                MessageBox.Show("Could not open a text file to write to, when backing up readings.");
            }

            return retVal;
        }

        bool controlArchivingApplicationData(ref string archiveDirectory, FormClosingEventArgs e)
        {
            bool retVal = true;

            archiveDirectory = textBoxArchiveDirectory.Text.Trim();

            if (string.IsNullOrWhiteSpace(archiveDirectory))
            {
                DialogResult answer = MessageBox.Show("You have not supplied an archive directory, yet assignments have been done - ending now will mean some data of convenience is lost - do you want to continue and create a directory?", "Error message", MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Yes)
                {
                    archiveDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "BloodPressure", "ArchiveDirectory"); // new directory, in the user's own folder
                    textBoxArchiveDirectory.Text = archiveDirectory;

                    if (!Directory.Exists(archiveDirectory))
                    {
                        Directory.CreateDirectory(archiveDirectory);
                    }

                    retVal = archiveApplicationData(archiveDirectory);
                }
                else if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true; // stay open, the readings are kept
                }
            }
            else
            {
                retVal = archiveApplicationData(archiveDirectory);
            }

            return retVal;
        }

        /* On the form closing - save the data to Windows Regsitry and archive  */
        private void FrontPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string archiveDirectory = "";
                if (!controlArchivingApplicationData(ref archiveDirectory, e))
                {
                    MessageBox.Show("There was a problem archiving the application data.");
                }

                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + "BloodPressure");   // save to "CurrentUser"

                if (key != null)
                {
                    setRegistryKeyValue(ref key, "BloodPressureArchiveDirectory", textBoxArchiveDirectory.Text.Trim());
                    setRegistryKeyValue(ref key, "BloodPressureFileToLoad", textBoxFileToLoad.Text.Trim());
                    setRegistryKeyValue(ref key, "BloodPressureTitle", textBoxTitle.Text.Trim());
                    setRegistryKeyValue(ref key, "BloodPressureGraphToPlotName", textBoxPrintFileName.Text.Trim());
                    setRegistryKeyValue(ref key, "BloodPressureGraphToPlotFileType", comboBoxGraphFileType.Text.Trim());
                    setRegistryKeyValue(ref key, "BloodPressureListToSaveFileName", textBoxSaveListFileName.Text.Trim());
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // methods to get the plotting readings 
        bool getBloodPressureData(ref float[,] data, ref float[] Xdata, ref string[,] toolTipData)
        {
            bool retVal = true;

            // record the original dates into DateTime format 
            string firstDateString = dataGridViewBloodPressureMeasurements.Rows[0].Cells[4].Value.ToString();
            string firstTimeString = dataGridViewBloodPressureMeasurements.Rows[0].Cells[5].Value.ToString() + ":00";

            string firstDateTimeString = firstDateString + " " + firstTimeString;

            for (int i = 0; i < dataGridViewBloodPressureMeasurements.Rows.Count - 1; i++)
            {
                // readings 
                for (int j = 0; j < 3; j++)
                {
                    data[j, i] = (float)Convert.ToDouble(dataGridViewBloodPressureMeasurements.Rows[i].Cells[j].Value.ToString());
                }

                // grab the tool tip display text 
                for (int l = 4; l < 6; l++)
                {
                    toolTipData[l - 4, i] = dataGridViewBloodPressureMeasurements.Rows[i].Cells[l].Value.ToString(); 
                }

                // date / times 
                string dateString = dataGridViewBloodPressureMeasurements.Rows[i].Cells[4].Value.ToString();
                string timeString = dataGridViewBloodPressureMeasurements.Rows[i].Cells[5].Value.ToString() + ":00";

                string dateTimeString = dateString + " " + timeString;

                string format = "dd-MM-yyyy HH:mm:ss";

                DateTime firstDateTime;
                bool isDateTime1 = DateTime.TryParseExact(firstDateTimeString, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstDateTime);

                DateTime thisDateTime;
                bool isDateTime2 = DateTime.TryParseExact(dateTimeString, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out thisDateTime);

                if (isDateTime1 && isDateTime2)
                {
                    // Calculate the difference in hours
                    TimeSpan differences = thisDateTime - firstDateTime;
                    double differenceInHours = differences.TotalHours;

                    Xdata[i] = (int)(10.0f * (float)(differenceInHours / 24)) / 10.0f; // input data as if zero, meaning day zero is the first day - cut off not round up
                }
                else
                {
                    retVal = false;
                    break;
                }

            }

            return retVal;
        }

        /* paint up the lines for the graph readings */
        void drawSeries(Graphics g, Pen line, int nRows, int iSeries, float xScale, float yScale, ref float[,] data, ref float[] Xdata)
        {
            for (int i = 0; i < nRows - 1; i++)
            {

                double xDouble = Xdata[i] / XAxisIncrement; // increments in number of days  
                float x1 = leftOffset + dataOffset + (float)xDouble / maxXAxisValue * (pictureBoxBloodPressure.Width - (leftOffset + dataOffset + rightOffset));

                // y readings 
                float y1 = pictureBoxBloodPressure.Height - bottomOffset - (data[iSeries, i] * yScale);

                double xDouble2 = Xdata[i + 1] / XAxisIncrement; // increments in number of days 
                float x2 = leftOffset + dataOffset + (float)xDouble2 / maxXAxisValue * (pictureBoxBloodPressure.Width - (leftOffset + dataOffset + rightOffset));

                // y readings 
                float y2 = pictureBoxBloodPressure.Height - bottomOffset - (data[iSeries, i + 1] * yScale);

                g.DrawLine(line, x1, y1, x2, y2);
            }

            return;
        }

        // draw points for the readings 
        void drawPoints(Graphics g, Brush pointBrush, int nRows, int iSeries, float xScale, float yScale, ref float[,] data, ref float[] Xdata, ref string[,] toolTipData)
        {
            // Radius for circle points
            float pointRadius = 4;

            for (int i = 0; i < nRows; i++)
            {
                double xDouble = Xdata[i] / XAxisIncrement; // increments in number of days 
                float x = leftOffset + dataOffset + (float)xDouble / maxXAxisValue * (pictureBoxBloodPressure.Width - (leftOffset + dataOffset + rightOffset));

                // y readings 
                float y = pictureBoxBloodPressure.Height - bottomOffset - (data[iSeries, i] * yScale);

                g.FillEllipse(pointBrush, x - pointRadius, y - pointRadius, pointRadius * 2, pointRadius * 2);

                dataPoints.Add((new PointF(x, y), toolTipData[0,i] + " " + toolTipData[1,i]));
            }

            return;
        }

        // draw X Axis
        void drawXAxisTicksAndLabels(Graphics g, Brush textBrush, Font labelFont, int nRows, float xScale)
        {
            for (int i = 0; i <= maxXAxisValue; i++)
            {
                // x readings 
                float x = leftOffset + dataOffset + ((float)i / maxXAxisValue) * (pictureBoxBloodPressure.Width - (leftOffset + dataOffset + rightOffset));
                float yAxis = pictureBoxBloodPressure.Height - bottomOffset;

                g.DrawLine(Pens.Black, x, yAxis, x, yAxis + 5); // tick mark after gap

                // labels
                string xDay = ((int)(10.0f * (i * XAxisIncrement)) / 10.0).ToString();

                SizeF labelsize = g.MeasureString(xDay, labelFont);
                float textX = x - labelsize.Width / 2;

                g.DrawString(xDay, labelFont, Brushes.Black, textX, yAxis + 5);

                // days label in centre Z direction --------------
                Font daysFont = new Font("Arial", 12, FontStyle.Bold);
                SizeF daysStringSize = g.MeasureString("Day", daysFont);
                g.DrawString("Day", daysFont, textBrush, pictureBoxBloodPressure.Width / 2 - daysStringSize.Width / 2, pictureBoxBloodPressure.Height - bottomOffset / 2);

            }
        }

        // draw Y Axis
        void drawYAxisTicksAndLabels(Graphics g, Brush textBrush, Font labelFont, float yScale)
        {

            // y axis tick marks
            for (int i = 0; i <= yTicks - 3; i++)
            {
                float yVal = minValue + (i * (maxValue / (float)yTicks));
                float pos = pictureBoxBloodPressure.Height - bottomOffset - (yVal * yScale);
                g.DrawLine(Pens.Black, leftOffset - 5, pos, leftOffset, pos);
                g.DrawString(((int)yVal).ToString(), labelFont, textBrush, 2 * leftOffset / 3, pos - 7);
            }

            // y axis names 
            g.ResetTransform();
            Font yAxisFont = new Font("Arial", 12, FontStyle.Bold);

            // Measure the string size
            SizeF labelsize = g.MeasureString("Pressure (mmHg)", yAxisFont);

            // Translate and rotate the drawing context
            g.TranslateTransform(leftOffset / 3, pictureBoxBloodPressure.Height / 2 + labelsize.Width / 2);
            g.RotateTransform(-90);

            // Draw the string at the adjusted position
            g.DrawString("Pressure (mmHg)", yAxisFont, textBrush, 0, 0);

            g.ResetTransform(); // reset so that it doesn't plot a tilted blood pressure axis label
        }

        /* get maximum x data */
        float getMaxXdata(ref float[] Xdata)
        {
            float maxXdata = 0;
            for (int x = 0; x < Xdata.Length; x++)
            {
                if (Xdata[x] > maxXdata)
                {
                    maxXdata = Xdata[x];
                }
            }

            return maxXdata;
        }

        private void buttonPlotBloodPressure_Click(object sender, EventArgs e)
        {
            try
            {
                int nRows = dataGridViewBloodPressureMeasurements.Rows.Count - 1;

                if (nRows > 1)
                {
                    float[,] data = new float[3, nRows];
                    float[] Xdata = new float[nRows];
                    string[,] toolTipData = new string[2, nRows];

                    if (getBloodPressureData(ref data, ref Xdata, ref toolTipData))
                    {
                        float maxXdata = getMaxXdata(ref Xdata);

                        // dynamically set maximum x axis value 
                        if (maxXAxisValue >= maxXdata)
                            maxXAxisValue = (int)maxXdata + 1; // start with a tick more than the data range 

                        // dynamically set x increment for days 
                        XAxisIncrement = maxXdata > 0 ? maxXdata / maxXAxisValue : 1.0f; // all readings on day zero: a one day axis

                        Bitmap bmp = new Bitmap(pictureBoxBloodPressure.Width, pictureBoxBloodPressure.Height); // Use PictureBox size

                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            dataPoints.Clear();

                            // Define pens and brushes
                            Pen axisPen = new Pen(Color.Black, 2);
                            Pen linePen1 = new Pen(Color.Red, 2);
                            Pen linePen2 = new Pen(Color.Blue, 2);

                            Brush pointBrush1 = Brushes.Red;
                            Brush pointBrush2 = Brushes.Blue;
                            Brush textBrush = Brushes.Black;

                            // Set up fonts
                            Font labelFont = new Font("Arial", 10);

                            // readout scale calculation
                            float xScale = (pictureBoxBloodPressure.Width - (leftOffset + dataOffset + rightOffset)) / (float)(nRows - 1); // so that the line extends to the end of the axis
                            float yScale = ((pictureBoxBloodPressure.Height - (topOffset + bottomOffset)) / (float)maxValue);

                            // series 1 lines and points
                            int iSeries = 1;
                            {
                                // draw axes
                                g.DrawLine(axisPen, leftOffset, 10, leftOffset, pictureBoxBloodPressure.Height - bottomOffset);
                                g.DrawLine(axisPen, leftOffset, pictureBoxBloodPressure.Height - bottomOffset, (pictureBoxBloodPressure.Width - rightOffset), pictureBoxBloodPressure.Height - bottomOffset);

                                drawSeries(g, linePen1, nRows, iSeries, xScale, yScale, ref data, ref Xdata);
                                drawPoints(g, pointBrush1, nRows, iSeries, xScale, yScale, ref data, ref Xdata, ref toolTipData);
                            }

                            // series 2 lines and points
                            iSeries = 2;
                            {

                                drawSeries(g, linePen2, nRows, iSeries, xScale, yScale, ref data, ref Xdata);
                                drawPoints(g, pointBrush2, nRows, iSeries, xScale, yScale, ref data, ref Xdata, ref toolTipData);
                            }



                            // Draw the X-axis ticks and labels
                            drawXAxisTicksAndLabels(g, textBrush, labelFont, nRows, xScale);

                            // Draw the Y-axis ticks and labels
                            drawYAxisTicksAndLabels(g, textBrush, labelFont, yScale);

                            // centred title
                            Font titleFont = new Font("Arial", 12, FontStyle.Bold);

                            // Measure the width of the text
                            SizeF titleTextSize = g.MeasureString(textBoxTitle.Text.Trim(), titleFont);

                            // Draw the text at the calculated position
                            g.DrawString(textBoxTitle.Text.Trim(), titleFont, textBrush, (pictureBoxBloodPressure.Width / 2) - (titleTextSize.Width / 2), 0);

                            // grid lines 
                            Pen gridPen = new Pen(Color.LightGray, 1);
                            gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                            // horizontal grid lines
                            for (int i = 0; i <= 2 * yTicks; i++)
                            {
                                float yVal = (i / 2.0f) * (maxValue / (float)yTicks);

                                float yGrid = pictureBoxBloodPressure.Height - bottomOffset - (yVal * yScale);

                                g.DrawLine(gridPen, leftOffset, yGrid, pictureBoxBloodPressure.Width, yGrid); // from left to right
                            }

                            // vertical grid lines 
                            for (int i = 0; i <= 2 * maxXAxisValue; i++)
                            {
                                float xTicks = i / 2.0f; // half tick increments  
                                float xVal = leftOffset + dataOffset + (xTicks / maxXAxisValue) * (pictureBoxBloodPressure.Width - (leftOffset + dataOffset + rightOffset));

                                float yTop = topOffset;
                                float yBottom = pictureBoxBloodPressure.Height - bottomOffset;

                                g.DrawLine(gridPen, xVal, yTop, xVal, yBottom);
                            }


                            // draw legend 
                            g.DrawString("Systolic", labelFont, pointBrush1, leftOffset + dataOffset, pictureBoxBloodPressure.Height - (2*bottomOffset));
                            g.DrawString("Diastolic", labelFont, pointBrush2, leftOffset + dataOffset, pictureBoxBloodPressure.Height - (int)(1.5*bottomOffset) );
                        }

                        // Set the bitmap as the PictureBox image, releasing the previous plot
                        Image previousImage = pictureBoxBloodPressure.Image;
                        pictureBoxBloodPressure.Image = bmp;
                        previousImage?.Dispose();

                    }
                    else
                    {
                        MessageBox.Show("There was a problem with the format of the flex grid data.");
                    }
                }
                else
                {
                    MessageBox.Show("2 or more readings must be provided.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void textBoxTitle_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabPageGraph_Click(object sender, EventArgs e)
        {

        }

        private void tabPagePrint_Click(object sender, EventArgs e)
        {

        }

        private void labelGraphFileName_Click(object sender, EventArgs e)
        {

        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {

        }

        // print graph 
        private void buttonPrintGraph_Click(object sender, EventArgs e)
        {
            // print using a offscreen render to image then export to image file acceptable to PowerPoint 
            try
            {
                string archiveDirectory = textBoxArchiveDirectory.Text.Trim();
                string fileToPrintName = textBoxPrintFileName.Text.Trim();

                if (string.IsNullOrWhiteSpace(archiveDirectory) || string.IsNullOrWhiteSpace(fileToPrintName))
                {
                    MessageBox.Show("An archive directory and print file name must be provided");
                }
                else
                {

                    string fullPathAndFileName = archiveDirectory;

                    string fileType = comboBoxGraphFileType.Text.Trim();

                    if (string.IsNullOrWhiteSpace(fileType)) // default
                    {
                        fileType = ".bmp"; // for PowerPoint and avoiding bitmap alpha transparency issue
                    }

                    string archiveFileName = fileToPrintName + fileType;

                    fullPathAndFileName = Path.Combine(fullPathAndFileName, archiveFileName);

                    using (Bitmap bmp = new Bitmap(pictureBoxBloodPressure.Width, pictureBoxBloodPressure.Height))
                    {
                        // Draws the PictureBox to the Bitmap
                        pictureBoxBloodPressure.DrawToBitmap(bmp, new Rectangle(0, 0, pictureBoxBloodPressure.Width, pictureBoxBloodPressure.Height));

                        // save the Bitmap to a file
                        if (fileType == ".png")
                            bmp.Save(fullPathAndFileName, ImageFormat.Png);
                        else if (fileType == ".jpg")
                            bmp.Save(fullPathAndFileName, ImageFormat.Jpeg);
                        else if (fileType == ".bmp")
                            bmp.Save(fullPathAndFileName, ImageFormat.Bmp);
                        else
                        {
                            MessageBox.Show("The file type must be .png, .jpg or .bmp.");
                            return;
                        }
                    }

                    MessageBox.Show("File Created.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void labelSaveList_Click(object sender, EventArgs e)
        {

        }

        // save text into file for list pages 
        private void buttonSaveList_Click(object sender, EventArgs e)
        {
            // read file from flex grid (with header lines included) and print to text file (adjusting tab lengths)
            try
            {
                string archiveDirectory = textBoxArchiveDirectory.Text.Trim();
                string fileToSaveName = textBoxSaveListFileName.Text.Trim();

                if (!string.IsNullOrWhiteSpace(fileToSaveName) && !string.IsNullOrWhiteSpace(archiveDirectory))
                {

                    string saveListFileName = fileToSaveName + ".txt";

                    archiveDirectory = Path.Combine(archiveDirectory, saveListFileName);

                    StreamWriter sw = null;

                    // overwrite the data file 
                    sw = new StreamWriter(archiveDirectory, false); // overwrite

                    if (sw != null)
                    {
                        // title line 
                        string toWrite = textBoxTitle.Text.Trim();
                        sw.WriteLine(toWrite);

                        // column name headings 
                        toWrite = "Index\tSystolic\tDiastolic\tPulse\tDate\t\tTime"; // with tabbed column names
                        sw.WriteLine(toWrite);



                        // data rows 
                        for (int i = 0; i < dataGridViewBloodPressureMeasurements.Rows.Count - 1; i++)
                        {
                            toWrite = "";
                            for (int j = 0; j < dataGridViewBloodPressureMeasurements.Columns.Count - 1; j++)
                            {
                                String value = "";
                                if (dataGridViewBloodPressureMeasurements.Rows[i].Cells[j].Value == null)
                                    value = "";
                                else
                                    value = dataGridViewBloodPressureMeasurements.Rows[i].Cells[j].Value.ToString().Trim();

                                if (j == 0) // just index
                                    toWrite += value;
                                else if (j == 2 || j == 3) // double tabs
                                    toWrite += "\t\t" + value;
                                else
                                    toWrite += "\t" + value;
                            }

                            sw.WriteLine(toWrite);

                        }


                        sw.Close();

                        MessageBox.Show("List written.");
                    }
                    else
                    {
                        MessageBox.Show("Could not open a text file to write to, when backing up readings.");
                    }
                }
                else
                {
                    MessageBox.Show("A valid filename and archive directory must be provided.");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Load File button
        private void buttonLoadFile_Click(object sender, EventArgs e)
        {
            try
            {
                string archiveDirectory = textBoxArchiveDirectory.Text.Trim();

                // check if file exists before loading (no - create a new file with exisitng directory )
                string fullPathAndFileName = archiveDirectory;
                string fileToLoadName = textBoxFileToLoad.Text.Trim() + ".txt";
                fullPathAndFileName = Path.Combine(fullPathAndFileName, fileToLoadName);

                if (File.Exists(fullPathAndFileName))
                {
                    bool retVal = false;
            
                    if (!string.IsNullOrWhiteSpace(archiveDirectory))
                    {
                        retVal = loadApplicationData(archiveDirectory);      // load the data 
                        maxXAxisValue = 10; // back to default 
                    }

                    if (retVal)
                    {
                        MessageBox.Show("File Loaded.");
                    }
                    else
                    {
                        dataGridViewBloodPressureMeasurements.Rows.Clear(); // Clear List 
                        MessageBox.Show("Could not load file.");
                    }
                }
                else // clear 
                {
                    dataGridViewBloodPressureMeasurements.Rows.Clear(); // Clear List 
                    MessageBox.Show("New file started.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pictureBoxBloodPressure_MouseMove(object sender, MouseEventArgs e)
        {
   
            // Check if mouse is near any data point
            foreach (var (point, tooltip) in dataPoints)
            {
                float dx = e.X - point.X;
                float dy = e.Y - point.Y;
                float distance = (float)Math.Sqrt(dx * dx + dy * dy);

                if (distance <= 6) // Adjust threshold for precision
                {
                    toolTip.Show($"Value: {tooltip}", pictureBoxBloodPressure, e.X + 10, e.Y + 10, 1000);
                    return;
                }
            }

            toolTip.Hide(pictureBoxBloodPressure);
        }


        private void tabPageData_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControlBloodPressure = new System.Windows.Forms.TabControl();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.buttonLoadFile = new System.Windows.Forms.Button();
            this.buttonFileToLoad = new System.Windows.Forms.Button();
            this.textBoxFileToLoad = new System.Windows.Forms.TextBox();
            this.labelFileToLoad = new System.Windows.Forms.Label();
            this.buttonSelectArchiveDirectory = new System.Windows.Forms.Button();
            this.textBoxArchiveDirectory = new System.Windows.Forms.TextBox();
            this.labelArchiveDirectory = new System.Windows.Forms.Label();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.dataGridViewBloodPressureMeasurements = new System.Windows.Forms.DataGridView();
            this.ColumnDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUpperReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLowerReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelBloodPressureMeasurements = new System.Windows.Forms.Label();
            this.tabPageGraph = new System.Windows.Forms.TabPage();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonPlotBloodPressure = new System.Windows.Forms.Button();
            this.labelDiastolic = new System.Windows.Forms.Label();
            this.labelSystolic = new System.Windows.Forms.Label();
            this.pictureBoxBloodPressure = new System.Windows.Forms.PictureBox();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.panelList = new System.Windows.Forms.Panel();
            this.buttonSaveList = new System.Windows.Forms.Button();
            this.textBoxSaveListFileName = new System.Windows.Forms.TextBox();
            this.labelSaveList = new System.Windows.Forms.Label();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.comboBoxGraphFileType = new System.Windows.Forms.ComboBox();
            this.buttonPrintGraph = new System.Windows.Forms.Button();
            this.textBoxPrintFileName = new System.Windows.Forms.TextBox();
            this.labelGraphFileName = new System.Windows.Forms.Label();
            this.tabControlBloodPressure.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBloodPressureMeasurements)).BeginInit();
            this.tabPageGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBloodPressure)).BeginInit();
            this.tabPagePrint.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBloodPressure
            // 
            this.tabControlBloodPressure.Controls.Add(this.tabPageSetup);
            this.tabControlBloodPressure.Controls.Add(this.tabPageData);
            this.tabControlBloodPressure.Controls.Add(this.tabPageGraph);
            this.tabControlBloodPressure.Controls.Add(this.tabPagePrint);
            this.tabControlBloodPressure.Location = new System.Drawing.Point(12, 12);
            this.tabControlBloodPressure.Name = "tabControlBloodPressure";
            this.tabControlBloodPressure.SelectedIndex = 0;
            this.tabControlBloodPressure.Size = new System.Drawing.Size(971, 723);
            this.tabControlBloodPressure.TabIndex = 0;
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.buttonLoadFile);
            this.tabPageSetup.Controls.Add(this.buttonFileToLoad);
            this.tabPageSetup.Controls.Add(this.textBoxFileToLoad);
            this.tabPageSetup.Controls.Add(this.labelFileToLoad);
            this.tabPageSetup.Controls.Add(this.buttonSelectArchiveDirectory);
            this.tabPageSetup.Controls.Add(this.textBoxArchiveDirectory);
            this.tabPageSetup.Controls.Add(this.labelArchiveDirectory);
            this.tabPageSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSetup.Size = new System.Drawing.Size(963, 697);
            this.tabPageSetup.TabIndex = 0;
            this.tabPageSetup.Text = "Setup";
            this.tabPageSetup.UseVisualStyleBackColor = true;
            this.tabPageSetup.Click += new System.EventHandler(this.tabPageSetup_Click);
            // 
            // buttonLoadFile
            // 
            this.buttonLoadFile.Location = new System.Drawing.Point(24, 88);
            this.buttonLoadFile.Name = "buttonLoadFile";
            this.buttonLoadFile.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadFile.TabIndex = 7;
            this.buttonLoadFile.Text = "Load File";
            this.buttonLoadFile.UseVisualStyleBackColor = true;
            this.buttonLoadFile.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonFileToLoad
            // 
            this.buttonFileToLoad.Location = new System.Drawing.Point(582, 41);
            this.buttonFileToLoad.Name = "buttonFileToLoad";
            this.buttonFileToLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonFileToLoad.TabIndex = 6;
            this.buttonFileToLoad.Text = "...";
            this.buttonFileToLoad.UseVisualStyleBackColor = true;
            this.buttonFileToLoad.Click += new System.EventHandler(this.buttonFileToLoad_Click);
            // 
            // textBoxFileToLoad
            // 
            this.textBoxFileToLoad.Location = new System.Drawing.Point(131, 43);
            this.textBoxFileToLoad.Name = "textBoxFileToLoad";
            this.textBoxFileToLoad.Size = new System.Drawing.Size(430, 20);
            this.textBoxFileToLoad.TabIndex = 5;
            // 
            // labelFileToLoad
            // 
            this.labelFileToLoad.AutoSize = true;
            this.labelFileToLoad.Location = new System.Drawing.Point(21, 50);
            this.labelFileToLoad.Name = "labelFileToLoad";
            this.labelFileToLoad.Size = new System.Drawing.Size(82, 13);
            this.labelFileToLoad.TabIndex = 4;
            this.labelFileToLoad.Text = "File To Load:";
            // 
            // buttonSelectArchiveDirectory
            // 
            this.buttonSelectArchiveDirectory.Location = new System.Drawing.Point(582, 10);
            this.buttonSelectArchiveDirectory.Name = "buttonSelectArchiveDirectory";
            this.buttonSelectArchiveDirectory.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectArchiveDirectory.TabIndex = 2;
            this.buttonSelectArchiveDirectory.Text = "...";
            this.buttonSelectArchiveDirectory.UseVisualStyleBackColor = true;
            this.buttonSelectArchiveDirectory.Click += new System.EventHandler(this.buttonSelectArchiveDirectory_Click);
            // 
            // textBoxArchiveDirectory
            // 
            this.textBoxArchiveDirectory.Location = new System.Drawing.Point(131, 12);
            this.textBoxArchiveDirectory.Name = "textBoxArchiveDirectory";
            this.textBoxArchiveDirectory.Size = new System.Drawing.Size(430, 20);
            this.textBoxArchiveDirectory.TabIndex = 1;
            // 
            // labelArchiveDirectory
            // 
            this.labelArchiveDirectory.AutoSize = true;
            this.labelArchiveDirectory.Location = new System.Drawing.Point(18, 19);
            this.labelArchiveDirectory.Name = "labelArchiveDirectory";
            this.labelArchiveDirectory.Size = new System.Drawing.Size(107, 13);
            this.labelArchiveDirectory.TabIndex = 0;
            this.labelArchiveDirectory.Text = "Archive directory:";
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.dataGridViewBloodPressureMeasurements);
            this.tabPageData.Controls.Add(this.labelBloodPressureMeasurements);
            this.tabPageData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(963, 697);
            this.tabPageData.TabIndex = 1;
            this.tabPageData.Text = "Data";
            this.tabPageData.UseVisualStyleBackColor = true;
            this.tabPageData.Click += new System.EventHandler(this.tabPageData_Click);
            // 
            // dataGridViewBloodPressureMeasurements
            // 
            this.dataGridViewBloodPressureMeasurements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBloodPressureMeasurements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDay,
            this.ColumnUpperReading,
            this.ColumnLowerReading,
            this.ColumnPulse,
            this.ColumnDate,
            this.ColumnTime,
            this.ColumnSelected});
            this.dataGridViewBloodPressureMeasurements.Location = new System.Drawing.Point(28, 56);
            this.dataGridViewBloodPressureMeasurements.Name = "dataGridViewBloodPressureMeasurements";
            this.dataGridViewBloodPressureMeasurements.Size = new System.Drawing.Size(740, 370);
            this.dataGridViewBloodPressureMeasurements.TabIndex = 1;
            // 
            // ColumnDay
            // 
            this.ColumnDay.HeaderText = "Day";
            this.ColumnDay.Name = "ColumnDay";
            // 
            // ColumnUpperReading
            // 
            this.ColumnUpperReading.HeaderText = "Upper";
            this.ColumnUpperReading.Name = "ColumnUpperReading";
            // 
            // ColumnLowerReading
            // 
            this.ColumnLowerReading.HeaderText = "Lower";
            this.ColumnLowerReading.Name = "ColumnLowerReading";
            // 
            // ColumnPulse
            // 
            this.ColumnPulse.HeaderText = "Pulse";
            this.ColumnPulse.Name = "ColumnPulse";
            // 
            // ColumnDate
            // 
            this.ColumnDate.HeaderText = "Date";
            this.ColumnDate.Name = "ColumnDate";
            // 
            // ColumnTime
            // 
            this.ColumnTime.HeaderText = "Time";
            this.ColumnTime.Name = "ColumnTime";
            // 
            // ColumnSelected
            // 
            this.ColumnSelected.HeaderText = "Selected";
            this.ColumnSelected.Name = "ColumnSelected";
            // 
            // labelBloodPressureMeasurements
            // 
            this.labelBloodPressureMeasurements.AutoSize = true;
            this.labelBloodPressureMeasurements.Location = new System.Drawing.Point(25, 23);
            this.labelBloodPressureMeasurements.Name = "labelBloodPressureMeasurements";
            this.labelBloodPressureMeasurements.Size = new System.Drawing.Size(179, 13);
            this.labelBloodPressureMeasurements.TabIndex = 0;
            this.labelBloodPressureMeasurements.Text = "Blood pressure measurements:";
            // 
            // tabPageGraph
            // 
            this.tabPageGraph.Controls.Add(this.textBoxTitle);
            this.tabPageGraph.Controls.Add(this.labelTitle);
            this.tabPageGraph.Controls.Add(this.buttonPlotBloodPressure);
            this.tabPageGraph.Controls.Add(this.labelDiastolic);
            this.tabPageGraph.Controls.Add(this.labelSystolic);
            this.tabPageGraph.Controls.Add(this.pictureBoxBloodPressure);
            this.tabPageGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageGraph.Location = new System.Drawing.Point(4, 22);
            this.tabPageGraph.Name = "tabPageGraph";
            this.tabPageGraph.Size = new System.Drawing.Size(963, 697);
            this.tabPageGraph.TabIndex = 2;
            this.tabPageGraph.Text = "Graph";
            this.tabPageGraph.UseVisualStyleBackColor = true;
            this.tabPageGraph.Click += new System.EventHandler(this.tabPageGraph_Click);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(716, 88);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(244, 20);
            this.textBoxTitle.TabIndex = 5;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(661, 95);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(36, 13);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "Title:";
            // 
            // buttonPlotBloodPressure
            // 
            this.buttonPlotBloodPressure.Location = new System.Drawing.Point(681, 489);
            this.buttonPlotBloodPressure.Name = "buttonPlotBloodPressure";
            this.buttonPlotBloodPressure.Size = new System.Drawing.Size(80, 55);
            this.buttonPlotBloodPressure.TabIndex = 3;
            this.buttonPlotBloodPressure.Text = "Plot Blood Pressure";
            this.buttonPlotBloodPressure.UseVisualStyleBackColor = true;
            this.buttonPlotBloodPressure.Click += new System.EventHandler(this.buttonPlotBloodPressure_Click);
            // 
            // labelDiastolic
            // 
            this.labelDiastolic.AutoSize = true;
            this.labelDiastolic.ForeColor = System.Drawing.Color.Blue;
            this.labelDiastolic.Location = new System.Drawing.Point(661, 57);
            this.labelDiastolic.Name = "labelDiastolic";
            this.labelDiastolic.Size = new System.Drawing.Size(100, 13);
            this.labelDiastolic.TabIndex = 2;
            this.labelDiastolic.Text = "Lower (diastolic)";
            this.labelDiastolic.UseMnemonic = false;
            // 
            // labelSystolic
            // 
            this.labelSystolic.AutoSize = true;
            this.labelSystolic.ForeColor = System.Drawing.Color.Red;
            this.labelSystolic.Location = new System.Drawing.Point(661, 20);
            this.labelSystolic.Name = "labelSystolic";
            this.labelSystolic.Size = new System.Drawing.Size(95, 13);
            this.labelSystolic.TabIndex = 1;
            this.labelSystolic.Text = "Upper (systolic)";
            // 
            // pictureBoxBloodPressure
            // 
            this.pictureBoxBloodPressure.BackColor = System.Drawing.Color.White;
            this.pictureBoxBloodPressure.Location = new System.Drawing.Point(20, 20);
            this.pictureBoxBloodPressure.Name = "pictureBoxBloodPressure";
            this.pictureBoxBloodPressure.Size = new System.Drawing.Size(635, 524);
            this.pictureBoxBloodPressure.TabIndex = 0;
            this.pictureBoxBloodPressure.TabStop = false;
            this.pictureBoxBloodPressure.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxBloodPressure_MouseMove);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.panelList);
            this.tabPagePrint.Controls.Add(this.panelGraph);
            this.tabPagePrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPagePrint.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(963, 697);
            this.tabPagePrint.TabIndex = 3;
            this.tabPagePrint.Text = "Print";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            this.tabPagePrint.Click += new System.EventHandler(this.tabPagePrint_Click);
            // 
            // panelList
            // 
            this.panelList.BackColor = System.Drawing.Color.Red;
            this.panelList.Controls.Add(this.buttonSaveList);
            this.panelList.Controls.Add(this.textBoxSaveListFileName);
            this.panelList.Controls.Add(this.labelSaveList);
            this.panelList.Location = new System.Drawing.Point(23, 244);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(540, 130);
            this.panelList.TabIndex = 1;
            // 
            // buttonSaveList
            // 
            this.buttonSaveList.Location = new System.Drawing.Point(21, 51);
            this.buttonSaveList.Name = "buttonSaveList";
            this.buttonSaveList.Size = new System.Drawing.Size(75, 55);
            this.buttonSaveList.TabIndex = 2;
            this.buttonSaveList.Text = "Save List";
            this.buttonSaveList.UseVisualStyleBackColor = true;
            this.buttonSaveList.Click += new System.EventHandler(this.buttonSaveList_Click);
            // 
            // textBoxSaveListFileName
            // 
            this.textBoxSaveListFileName.Location = new System.Drawing.Point(100, 9);
            this.textBoxSaveListFileName.Name = "textBoxSaveListFileName";
            this.textBoxSaveListFileName.Size = new System.Drawing.Size(246, 20);
            this.textBoxSaveListFileName.TabIndex = 1;
            // 
            // labelSaveList
            // 
            this.labelSaveList.AutoSize = true;
            this.labelSaveList.ForeColor = System.Drawing.Color.White;
            this.labelSaveList.Location = new System.Drawing.Point(18, 16);
            this.labelSaveList.Name = "labelSaveList";
            this.labelSaveList.Size = new System.Drawing.Size(60, 13);
            this.labelSaveList.TabIndex = 0;
            this.labelSaveList.Text = "Save list:";
            this.labelSaveList.Click += new System.EventHandler(this.labelSaveList_Click);
            // 
            // panelGraph
            // 
            this.panelGraph.BackColor = System.Drawing.Color.Blue;
            this.panelGraph.Controls.Add(this.comboBoxGraphFileType);
            this.panelGraph.Controls.Add(this.buttonPrintGraph);
            this.panelGraph.Controls.Add(this.textBoxPrintFileName);
            this.panelGraph.Controls.Add(this.labelGraphFileName);
            this.panelGraph.Location = new System.Drawing.Point(23, 24);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(540, 182);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            // 
            // comboBoxGraphFileType
            // 
            this.comboBoxGraphFileType.FormattingEnabled = true;
            this.comboBoxGraphFileType.Items.AddRange(new object[] {
            ".png",
            ".bmp"});
            this.comboBoxGraphFileType.Location = new System.Drawing.Point(393, 9);
            this.comboBoxGraphFileType.Name = "comboBoxGraphFileType";
            this.comboBoxGraphFileType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGraphFileType.TabIndex = 5;
            this.comboBoxGraphFileType.Text = ".png";
            // 
            // buttonPrintGraph
            // 
            this.buttonPrintGraph.Location = new System.Drawing.Point(21, 78);
            this.buttonPrintGraph.Name = "buttonPrintGraph";
            this.buttonPrintGraph.Size = new System.Drawing.Size(75, 62);
            this.buttonPrintGraph.TabIndex = 4;
            this.buttonPrintGraph.Text = "Print Graph";
            this.buttonPrintGraph.UseVisualStyleBackColor = true;
            this.buttonPrintGraph.Click += new System.EventHandler(this.buttonPrintGraph_Click);
            // 
            // textBoxPrintFileName
            // 
            this.textBoxPrintFileName.Location = new System.Drawing.Point(129, 10);
            this.textBoxPrintFileName.Name = "textBoxPrintFileName";
            this.textBoxPrintFileName.Size = new System.Drawing.Size(258, 20);
            this.textBoxPrintFileName.TabIndex = 2;
            // 
            // labelGraphFileName
            // 
            this.labelGraphFileName.AutoSize = true;
            this.labelGraphFileName.ForeColor = System.Drawing.Color.White;
            this.labelGraphFileName.Location = new System.Drawing.Point(18, 17);
            this.labelGraphFileName.Name = "labelGraphFileName";
            this.labelGraphFileName.Size = new System.Drawing.Size(100, 13);
            this.labelGraphFileName.TabIndex = 0;
            this.labelGraphFileName.Text = "Graph file name:";
            this.labelGraphFileName.Click += new System.EventHandler(this.labelGraphFileName_Click);
            // 
            // FrontPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 747);
            this.Controls.Add(this.tabControlBloodPressure);
            this.Name = "FrontPage";
            this.Text = "FrontPage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrontPage_FormClosing);
            this.Load += new System.EventHandler(this.FrontPage_Load);
            this.tabControlBloodPressure.ResumeLayout(false);
            this.tabPageSetup.ResumeLayout(false);
            this.tabPageSetup.PerformLayout();
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBloodPressureMeasurements)).EndInit();
            this.tabPageGraph.ResumeLayout(false);
            this.tabPageGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBloodPressure)).EndInit();
            this.tabPagePrint.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            this.panelList.PerformLayout();
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlBloodPressure;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageGraph;
        private System.Windows.Forms.TabPage tabPagePrint;
        private System.Windows.Forms.Label labelArchiveDirectory;
        private System.Windows.Forms.Button buttonSelectArchiveDirectory;
        private System.Windows.Forms.TextBox textBoxArchiveDirectory;
        private System.Windows.Forms.Label labelFileToLoad;
        private System.Windows.Forms.TextBox textBoxFileToLoad;
        private System.Windows.Forms.Button buttonLoadFile;
        private System.Windows.Forms.Button buttonFileToLoad;
        private System.Windows.Forms.Label labelBloodPressureMeasurements;
        private System.Windows.Forms.DataGridView dataGridViewBloodPressureMeasurements;
        private System.Windows.Forms.PictureBox pictureBoxBloodPressure;
        private System.Windows.Forms.Label labelDiastolic;
        private System.Windows.Forms.Label labelSystolic;
        private System.Windows.Forms.Button buttonPlotBloodPressure;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.Label labelGraphFileName;
        private System.Windows.Forms.TextBox textBoxPrintFileName;
        private System.Windows.Forms.Button buttonPrintGraph;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUpperReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLowerReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelected;
        private System.Windows.Forms.ComboBox comboBoxGraphFileType;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Label labelSaveList;
        private System.Windows.Forms.TextBox textBoxSaveListFileName;
        private System.Windows.Forms.Button buttonSaveList;
    }
}
