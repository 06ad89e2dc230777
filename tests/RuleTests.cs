/*
 * Checks the rules the jobs depend on, each against a live main window built by FormTest. The
 * rules cover how the command is coded, the delay bounds, what loadFormats refuses, the round trip
 * of saveFormats and loadFormats, when Show All follows the layout, and how populateDateFields
 * reads a list of format numbers. Messages from validateDelay are collected by the closer and
 * compared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyAAMVAConfig.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the command, the delay bounds, what Load refuses, the
    /// saved file, the Show All flags and the date formats of a link.
    /// </summary>
    public class RuleTests : FormTest
    {
        [Fact]
        public void The_command_adds_formats_only_where_chosen_and_a_delay_only_when_set()
        {
            // The largest delay, 5000 on Tab, is coded as DLY1000 and CHR09. There are no fields,
            // so no F or S part appears.
            SetDelay(1, "5000");
            Assert.Equal("Configuration: PLGMNUPFXG00G02G04G08G06SFX;DLY1000;CHR09.", Generate());

            // An empty delay with no separator drops the whole DLY and CHR part.
            SetDelay(0, "");
            // Field 5 gets F06 with no D code, because no format was chosen.
            AddField(5);
            AddSeparator(0);
            Assert.Equal("Configuration: PLGMNUPFXF06S09G00G02G04G08G06SFX.", Generate());
        }

        [Fact]
        public void A_delay_is_a_multiple_of_5_from_5_to_5000()
        {
            foreach (string delay in new[] { "5", "5000" })
            {
                SetDelay(1, delay);
                Assert.True((bool)Call(form, "validateDelay"), delay);
            }
            // Empty, zero, not a multiple of 5, above 5000 and non-numeric input each fail with
            // the same message, five in all.
            foreach (string delay in new[] { "", "0", "12", "5005", "x" })
            {
                SetDelay(1, delay);
                Assert.False((bool)Call(form, "validateDelay"), delay);
            }
            Assert.Equal(Enumerable.Repeat("Delay should be a multiple of 5ms and not greater than 5000ms", 5), closer.Messages);

            AddField(1);
            SetDelay(1, "7");
            // An invalid delay stops Generate before any sheet opens, so the footer stays null.
            Assert.Null(Generate());
        }

        [Fact]
        public void Load_refuses_unknown_names_and_other_elements()
        {
            // The field added here must survive every refused load.
            AddField(1);
            foreach (string body in new[] {
                "<SelectedFields><Field name=\"Nickname\" format=\"N\"/></SelectedFields>",
                "<Delay name=\"Slash\" value=\"5\"/>",
                "<SelectedFields><Separator name=\"Tab\" format=\"N\"/></SelectedFields>" })
            {
                // Both outputs start as "x" to show that even a refused load clears them to empty
                // strings.
                string separator = "x", delay = "x";
                Assert.False(Reader.loadFormats(form, TempFile("<ProgConfig>" + body + "</ProgConfig>"), ref separator, ref delay), body);
                Assert.Equal("", separator + delay);
            }
            Assert.Equal(new[] { "Family Name (DCS)" }, Names(form.lstDataFormat));
        }

        [Fact]
        public void A_saved_layout_loads_back_the_same()
        {
            // Show All is ticked so that index 7, Pipe, can be added.
            Find<CheckBox>("chkShowAll").Checked = true;
            AddCommandLayout();
            AddSeparator(7);
            string path = TempFile("");
            Reader.saveFormats(form, path, "Comma", "250");

            // A second form loads the file, so nothing carries over from the form that saved it
            // except the file and the static settings.
            using (frmMain loaded = new frmMain())
            {
                loaded.Show();
                string separator = "", delay = "";
                Assert.True(ReaderOf(loaded).loadFormats(loaded, path, ref separator, ref delay));

                Assert.Equal(new[] { "Date of Birth (DBB)", "Family Name (DCS)", "Tab", "Pipe" }, Names(loaded.lstDataFormat));
                Assert.Equal("D03", ((ConfigReader.GenericDataFields)loaded.lstDataFormat.Items[0]).SelectedFormat);
                Assert.Equal("Comma 250", separator + " " + delay);
                // Dump and validation were ticked by AddCommandLayout, and only those two come
                // back ticked.
                Assert.Equal(new[] { true, false, false, true, false }, new[] { loaded.cbDumpField.Checked, loaded.cbPrefixDataElement.Checked,
                    loaded.cbEnableErrorBeep.Checked, loaded.cbEnableValidation.Checked, loaded.cbEnableNone.Checked });
            }
        }

        [Fact]
        public void Show_All_follows_only_the_separators_that_need_it()
        {
            CheckBox showAll = Find<CheckBox>("chkShowAll");
            AddSeparator(0);
            // Tab is a base separator, so removing it leaves Show All unticked.
            form.btnRemove.PerformClick();
            Assert.False(showAll.Checked);

            showAll.Checked = true;
            AddField(1);
            string separator = "", delay = "";
            // A load replaces the current list, dropping Family Name. It sets bLoadAll false when
            // only base separators appear.
            Assert.True(Reader.loadFormats(form, TempFile("<ProgConfig><SelectedFields><Field name=\"Tab\" format=\"N\"/></SelectedFields></ProgConfig>"), ref separator, ref delay));
            Assert.Equal(new[] { "Tab" }, Names(form.lstDataFormat));
            Assert.False(Reader.bLoadAll);
        }

        [Fact]
        public void A_link_selects_its_date_formats()
        {
            // The numbers count formats from 1, so "1, 3" selects MMDDYYYY and YYYYMMDD.
            Reader.populateDateFields("1, 3");
            Assert.Equal(new[] { "MMDDYYYY", "YYYYMMDD" }, Names(Reader.ManageDateFormat));
            Reader.populateDateFields("2");
            Assert.Equal(new[] { "DDMMYYYY" }, Names(Reader.ManageDateFormat));
            // N means no date format, which leaves the list empty.
            Reader.populateDateFields("N");
            Assert.Empty(Reader.ManageDateFormat);
        }
    }
}
