using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyAAMVAConfig.Tests
{
    /// <summary>
    /// A main window shown as the program shows it, read from the Config.xml beside the tests.
    /// Disposed, not closed, so that no test is asked whether to save.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        internal readonly ModalCloser closer = new ModalCloser();
        internal readonly frmMain form = new frmMain();

        protected FormTest()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            closer.Dispose();
        }

        internal ConfigReader Reader
        {
            get { return ReaderOf(form); }
        }

        internal static ConfigReader ReaderOf(frmMain main)
        {
            return (ConfigReader)typeof(frmMain).GetField("objConfigReader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        internal T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>
        /// Picks the data field at index, and the date format at format if given, then clicks Add,
        /// with the mouse-up that readies Add in between.
        /// </summary>
        internal void AddField(int index, int format = -1)
        {
            form.lstAvailableFields.SelectedIndex = index;
            form.clearStatus();
            if (format >= 0)
                form.lstDateFormat.SelectedIndex = format;
            form.btnAdd.PerformClick();
        }

        internal void AddSeparator(int index)
        {
            form.lstMultiSeparators.SelectedIndex = index;
            form.clearStatus();
            form.btnAdd.PerformClick();
        }

        /// <summary>
        /// Date of Birth as YYYYMMDD, Family Name, Tab, 250 ms after Comma, dump and validation
        /// ticked: the layout that JobTests' Command codes.
        /// </summary>
        internal void AddCommandLayout()
        {
            AddField(4, 2);
            AddField(1);
            AddSeparator(0);
            SetDelay(5, "250");
            form.cbDumpField.Checked = true;
            form.cbEnableValidation.Checked = true;
        }

        /// <summary>
        /// Clicks Generate Barcode, hands the sheet it opens to onSheet, and returns the sheet's
        /// footer, or null when no sheet opens.
        /// </summary>
        internal string Generate(Action<Form> onSheet = null)
        {
            string footer = null;
            closer.OnWindow = sheet =>
            {
                footer = sheet.Controls.Find("txtFooter", true)[0].Text;
                if (onSheet != null)
                    onSheet(sheet);
            };
            form.cmdGenPDFPrgBarcode.PerformClick();
            return footer;
        }

        internal ConfigReader.GenericDataFields Item(int index)
        {
            return (ConfigReader.GenericDataFields)form.lstDataFormat.Items[index];
        }

        internal static string[] Names(ListControl list)
        {
            return Names((System.Collections.IList)list.DataSource ?? new object[0]);
        }

        internal static string[] Names(System.Collections.IList items)
        {
            return items.Cast<ConfigReader.GenericDataFields>().Select(i => i.DisplayName).ToArray();
        }

        internal static string TempFile(string contents)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, contents);
            return path;
        }

        /// <summary>
        /// Sets the delay on a separator of the delay box, counted with "-- Select One --" at 0.
        /// </summary>
        internal void SetDelay(int separator, string delay)
        {
            Find<ComboBox>("cmbSeparator").SelectedIndex = separator;
            Find<TextBox>("txtDelay").Text = delay;
        }
    }
}
