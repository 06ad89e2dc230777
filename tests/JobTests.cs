/*
 * Runs each job of the utility against a live main window, in the order the jobs are numbered.
 * Each test drives the controls directly or calls the private handlers through Call, and
 * ModalCloser answers every prompt. The tests then check the lists, the saved or loaded XML, and
 * the sheet's footer and page. GlobalSettings is static and outlives each form, so these tests
 * rely on FormTest turning off parallel runs. In the generated command, a field's F code is its
 * list index plus one, and a chosen date format adds a D code one above its index.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EasyAAMVAConfig.Tests
{
    /// <summary>
    /// One test for each job of the utility, numbered as the jobs are.
    /// </summary>
    public class JobTests : FormTest
    {
        /// <summary>
        /// The command for AddCommandLayout. Date of Birth at index 4 gives F05, and format index 2
        /// gives D03. Family Name at index 1 gives F02, and Tab gives S09. A 250 ms delay is coded
        /// as DLY50, a fifth of the milliseconds, and CHR2C is the Comma's ASCII code in hex.
        /// </summary>
        private const string Command = "PLGMNUPFXF05D03F02S09G01G02G04G08G07SFX;DLY50;CHR2C.";

        [Fact]
        public void Job01_Start_lists_documents_fields_and_separators()
        {
            Assert.Equal("Plug-in Configuration Utility", form.Text);
            Assert.Equal(new[] { "Driver License / ID Card", "Header" }, Names(Find<ComboBox>("cmbDocSelec")));
            Assert.Equal(16, form.lstAvailableFields.Items.Count);
            Assert.Equal(new[] { "Tab", "Carriage Return", "Line Feed", "Space", "Comma" }, Names(form.lstMultiSeparators));
            string[] delaySeparators = Names(Find<ComboBox>("cmbSeparator"));
            Assert.Equal(10, delaySeparators.Length);
            Assert.Equal("-- Select One --", delaySeparators[0]);

            // A y of two item heights plus one falls inside the third row, index 2, so the tooltip
            // names First Name.
            Call(form, "lstAvailableFields_MouseMove", form.lstAvailableFields,
                new MouseEventArgs(MouseButtons.None, 0, 5, form.lstAvailableFields.ItemHeight * 2 + 1, 0));
            ToolTip tip = (ToolTip)typeof(frmMain).GetField("listtoolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal("First Name (DAC)", tip.GetToolTip(form.lstAvailableFields));
        }

        [Fact]
        public void Job02_Choosing_a_document_replaces_the_data_fields()
        {
            // Family Name is added first so the test can show that switching the document keeps
            // the output list.
            AddField(1);
            // Index 1 is Header, whose three fields replace the sixteen of the license document.
            Find<ComboBox>("cmbDocSelec").SelectedIndex = 1;
            Assert.Equal(new[] { "Issuer Identification Number", "AAMVA Version Number", "Jurisdiction Version Number" }, Names(form.lstAvailableFields));
            Assert.Equal(new[] { "Family Name (DCS)" }, Names(form.lstDataFormat));
        }

        [Fact]
        public void Job03_Add_appends_fields_with_their_format_and_separators()
        {
            // Adds through the Add button, which sets format index 2, that is D03.
            AddField(4, 2);
            form.lstMultiSeparators.SelectedIndex = 0;
            // Adds through a double-click on the separator list.
            Call(form, "lstMultiSeparators_DoubleClick", form.lstMultiSeparators, EventArgs.Empty);
            // A drop adds the field picked in the available list. Family Name sits at index 1, and
            // the dropped text names that same field.
            form.lstAvailableFields.SelectedIndex = 1;
            Call(form, "lstDataFormat_DragDrop", form.lstDataFormat,
                new DragEventArgs(new DataObject(DataFormats.StringFormat, "Family Name (DCS)"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            Assert.Equal(new[] { "Date of Birth (DBB)", "Tab", "Family Name (DCS)" }, Names(form.lstDataFormat));
            Assert.Equal("D03", Item(0).SelectedFormat);
        }

        [Fact]
        public void Job04_A_format_is_shown_changed_and_cleared()
        {
            // Format index 0 stores D01 on the item, and selecting the item later must show D01
            // again.
            AddField(4, 0);
            AddField(1);
            // Under Mono a selection made from code moves the list's binding position, and Add's
            // deselection then snaps back to the first field; a click leaves the position alone.
            form.lstAvailableFields.ClearSelected();
            // Selecting an output item fills the format list for it and selects the item's stored
            // code.
            form.lstDataFormat.SelectedIndex = 0;
            Assert.Equal(new[] { "MMDDYYYY", "DDMMYYYY", "YYYYMMDD", "MM/DD/YYYY" }, Names(form.lstDateFormat));
            Assert.Equal("D01", form.lstDateFormat.SelectedValue);

            // Picking a format writes its code straight back into the selected item.
            form.lstDateFormat.SelectedIndex = 3;
            Assert.Equal("D04", Item(0).SelectedFormat);

            // A double-click on the format list resets the item to N, meaning no format, and
            // clears the selection.
            Call(form, "lstDateFormat_DoubleClick", form.lstDateFormat, EventArgs.Empty);
            Assert.Equal("N", Item(0).SelectedFormat);
            Assert.Equal(-1, form.lstDateFormat.SelectedIndex);
        }

        [Fact]
        public void Job05_Remove_brings_back_the_document_and_the_hidden_separator()
        {
            ComboBox documents = Find<ComboBox>("cmbDocSelec");
            CheckBox showAll = Find<CheckBox>("chkShowAll");
            // Index 1 is Header, so AddField(0) takes Issuer Identification Number from it.
            documents.SelectedIndex = 1;
            AddField(0);
            // Pipe, at index 7, is listed only while Show All is ticked. It is unticked again so
            // the removal can be seen to restore it.
            showAll.Checked = true;
            AddSeparator(7);
            showAll.Checked = false;
            documents.SelectedIndex = 0;

            form.lstDataFormat.SelectedIndex = 0;
            // Removing a field switches back to the document it came from. Here that is Header,
            // with value D01 and three fields.
            form.btnRemove.PerformClick();
            Assert.Equal("D01", documents.SelectedValue);
            Assert.Equal(3, form.lstAvailableFields.Items.Count);

            form.lstDataFormat.SelectedIndex = 0;
            // A double-click removes the selected item as well. Removing Pipe ticks Show All again
            // so that Pipe is listed.
            Call(form, "lstDataFormat_MouseDoubleClick", form.lstDataFormat, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Empty(Names(form.lstDataFormat));
            Assert.True(showAll.Checked);
            Assert.Contains("Pipe", Names(form.lstMultiSeparators));
        }

        [Fact]
        public void Job06_Move_up_down_and_drag_reorder_the_output()
        {
            AddField(0);
            AddField(1);
            AddField(2);
            // Starting from DAQ, DCS, DAC: moving index 0 down gives DCS, DAQ, DAC. Moving index 2
            // up then gives DCS, DAC, DAQ.
            form.lstDataFormat.SelectedIndex = 0;
            form.cmdDOWN.PerformClick();
            form.lstDataFormat.SelectedIndex = 2;
            form.cmdUP.PerformClick();
            Assert.Equal(new[] { "Family Name (DCS)", "First Name (DAC)", "Customer ID Number (DAQ)" }, Names(form.lstDataFormat));

            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            form.lstDataFormat.SelectedIndex = 0;
            // The drag begins where the mouse goes down, at index 0. The mouse-up at index 2 moves
            // DCS to the end.
            Call(form, "lstDataFormat_MouseDown", form.lstDataFormat, click);
            form.lstDataFormat.SelectedIndex = 2;
            Call(form, "lstDataFormat_MouseUp", form.lstDataFormat, click);
            Assert.Equal(new[] { "First Name (DAC)", "Customer ID Number (DAQ)", "Family Name (DCS)" }, Names(form.lstDataFormat));
        }

        [Fact]
        public void Job07_Show_All_adds_and_removes_the_other_separators()
        {
            CheckBox showAll = Find<CheckBox>("chkShowAll");
            showAll.Checked = true;
            // Show All appends four separators after the five base ones.
            Assert.Equal(new[] { "Tab", "Carriage Return", "Line Feed", "Space", "Comma", "Semicolon", "Colon", "Pipe", "Hyphen" }, Names(form.lstMultiSeparators));
            showAll.Checked = false;
            Assert.Equal(5, form.lstMultiSeparators.Items.Count);
        }

        [Fact]
        public void Job08_A_delay_needs_a_separator()
        {
            // A delay is typed with "-- Select One --" still chosen in the separator box.
            Find<TextBox>("txtDelay").Text = "250";
            // Save stays enabled, so the mismatch is caught by validateDelay and not by a disabled
            // button.
            Assert.True(form.btnSave.Enabled);
            Assert.False((bool)Call(form, "validateDelay"));
            Assert.Equal("Please select separator to configure the delay", closer.Messages[0]);

            // Index 5 of the delay box is Comma, counted from "-- Select One --" at 0.
            SetDelay(5, "250");
            Assert.True((bool)Call(form, "validateDelay"));
        }

        [Fact]
        public void Job09_Global_settings_are_kept_and_coded()
        {
            // Every control in the group is taken to be a CheckBox, because the loop casts each
            // one.
            foreach (CheckBox box in Find<GroupBox>("gbGlobalSettings").Controls)
                box.Checked = true;
            // Each ticked box sets its GlobalSettings entry to the string "True".
            Assert.Equal("TrueTrueTrueTrueTrue", GlobalSettings.EnableDump + GlobalSettings.PrefixID + GlobalSettings.EnableErrorBeep + GlobalSettings.EnableValidation + GlobalSettings.EnableNone);
            AddField(1);
            // With all boxes ticked, every G code differs from the untouched form's
            // G00G02G04G08G06. There is no delay, so no DLY or CHR part appears.
            Assert.Equal("Configuration: PLGMNUPFXF02G01G03G05G09G07SFX.", Generate());
        }

        [Fact]
        public void Job10_Clear_All_clears_after_a_yes()
        {
            AddField(1);
            SetDelay(1, "100");
            form.cbDumpField.Checked = true;
            Label status = Find<Label>("lblStatus");
            status.Text = "Loaded layout.xml";

            // The closer answers No by default, so this first click keeps the layout.
            form.cmdClearAll.PerformClick();
            Assert.Single(Names(form.lstDataFormat));

            closer.Answer = DialogResult.Yes;
            form.cmdClearAll.PerformClick();
            // Index 1 is the second prompt, which the Yes answer accepted.
            Assert.Equal("Are you sure you want to clear the selected configuration?", closer.Messages[1]);
            Assert.Empty(Names(form.lstDataFormat));
            Assert.Equal("-- Select One --", Find<ComboBox>("cmbSeparator").Text);
            Assert.Equal("", Find<TextBox>("txtDelay").Text);
            Assert.Equal("", status.Text);
            Assert.False(form.cbDumpField.Checked);
            // Clearing also resets the static GlobalSettings and does not only untick the box.
            Assert.Equal("False", GlobalSettings.EnableDump);
        }

        [Fact]
        public void Job11_Save_replaces_the_loaded_file()
        {
            AddField(4, 2);
            string path = TempFile("old");
            // A status of "Loaded " plus a path makes Save offer to overwrite that file instead of
            // asking for a name.
            Find<Label>("lblStatus").Text = "Loaded " + path;
            closer.Answer = DialogResult.Yes;
            form.btnSave.PerformClick();

            // Only the replace prompt appears, so no file dialog was needed.
            Assert.Equal(new[] { "Do you want to replace the existing file?" }, closer.Messages);
            Assert.Contains("<SelectedFields><Field name=\"Date of Birth (DBB)\" format=\"D03\" /></SelectedFields>", File.ReadAllText(path));
        }

        [Fact]
        public void Job12_Load_restores_the_layout()
        {
            // Pipe appears in the file, so loading must turn on Show All. The Delay element fills
            // the ref arguments.
            string path = TempFile("<ProgConfig><SelectedFields><Field name=\"Date of Birth (DBB)\" format=\"D03\"/><Field name=\"Pipe\" format=\"N\"/></SelectedFields>"
                + "<Delay name=\"Comma\" value=\"250\"/><Globals><PREFIXID>True</PREFIXID></Globals></ProgConfig>");
            string separator = "", delay = "";
            Assert.True(Reader.loadFormats(form, path, ref separator, ref delay));

            Assert.Equal(new[] { "Date of Birth (DBB)", "Pipe" }, Names(form.lstDataFormat));
            Assert.Equal("D03", Item(0).SelectedFormat);
            Assert.Equal("Comma", separator);
            Assert.Equal("250", delay);
            Assert.True(form.cbPrefixDataElement.Checked);
            // bLoadAll records that the loaded layout needs the extra separators.
            Assert.True(Reader.bLoadAll);
        }

        [Fact]
        public void Job13_Generate_Barcode_opens_the_sheet_with_the_command()
        {
            // Generate returns the sheet's footer, which is "Configuration: " followed by the
            // command.
            AddCommandLayout();
            Assert.Equal("Configuration: " + Command, Generate());
        }

        [Fact]
        public void Job14_The_sheet_is_rewritten_and_saved_with_its_barcodes()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string page = null;
            AddCommandLayout();
            Generate(sheet =>
            {
                sheet.Controls.Find("txtHeader", true)[0].Text = "Front desk";
                // The header takes effect only through its Validating handler, which is why that
                // handler is called directly.
                Call(sheet, "txtHeader_Validating", sheet, new CancelEventArgs());
                ((NumericUpDown)sheet.Controls.Find("udFactor", true)[0]).Value = 3;
                // The sheet keeps its working page at tmpCol's BasePath plus ".html". That page is
                // read before saving to show that the header and the factor were written into it.
                TempFileCollection temp = (TempFileCollection)sheet.GetType().GetField("tmpCol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sheet);
                page = File.ReadAllText(temp.BasePath + ".html");
                // Save... hands the chosen file name on to UpdateHTML.
                Call(sheet, "UpdateHTML", Path.Combine(folder, "NAME.html"));
            });

            Assert.Contains("<CENTER>Front desk</CENTER>", page);
            // The factor becomes a divisor of each image's width in the page's script.
            Assert.Contains("obj.width = obj.width / 3", page);
            Assert.Contains("<CENTER>Configuration: " + Command + "</CENTER>", File.ReadAllText(Path.Combine(folder, "NAME.html")));
            ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
            // The saved symbol is decoded to prove that it carries the command itself.
            using (Bitmap symbol = new Bitmap(Path.Combine(folder, "NAME_01.png")))
            {
                Assert.Equal(Command, reader.Decode(symbol).Text);
            }
        }

        [Fact]
        public void Job15_Help_on_Delays_reports_a_missing_document_or_Word()
        {
            LinkLabel link = Find<LinkLabel>("linkLabel1");
            LinkLabelLinkClickedEventArgs click = new LinkLabelLinkClickedEventArgs(link.Links[0]);
            // With the help file in place, this first click still ends in the open-failure
            // message.
            Call(form, "linkLabel1_LinkClicked", link, click);
            // The path is relative, so the file is taken from the current directory. The finally
            // block puts it back even if the handler throws.
            File.Move("PluginConfigHelp.rtf", "PluginConfigHelp.rtf.away");
            try
            {
                Call(form, "linkLabel1_LinkClicked", link, click);
            }
            finally
            {
                File.Move("PluginConfigHelp.rtf.away", "PluginConfigHelp.rtf");
            }
            Assert.Equal(new[] { "Unable to open PluginConfigHelp document",
                "Unable to locate PluginConfigHelp document. Re-installing the application may help." }, closer.Messages);
        }

        [Fact]
        public void Job16_Exit_with_a_layout_asks_to_save_and_saves()
        {
            AddField(1);
            string path = TempFile("old");
            Find<Label>("lblStatus").Text = "Loaded " + path;
            closer.Answer = DialogResult.Yes;
            // Closing with a layout asks to save. Because the status names a loaded file, a second
            // prompt offers to replace it, and Yes writes the layout there.
            form.Close();

            Assert.Equal(new[] { "Do you want to save the current configuration?", "Do you want to replace the existing file?" }, closer.Messages);
            Assert.Contains("Family Name (DCS)", File.ReadAllText(path));
        }
    }
}
