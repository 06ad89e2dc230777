using System;
using System.Windows.Forms;

namespace EasyAAMVAConfig
{
	public class FrmPrint : System.Windows.Forms.Form
	{
		private const int MIN_BARCODE_SIZE = 50;
		readonly HHP.DataCollection.EZConfig.EZConfigControl ezc;
		readonly System.CodeDom.Compiler.TempFileCollection tmpCol;
		readonly string defaultFileName;
		int lastFormWidth, lastFormHeight, initialFormHeight, initialFormWidth;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.TextBox txtHeader;
		private System.Windows.Forms.Label lblFooter;
		private System.Windows.Forms.TextBox txtFooter;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox grpHTMLOptions;
		private System.Windows.Forms.Label lblFactor;
		private System.Windows.Forms.NumericUpDown udFactor;
		private System.Windows.Forms.Button btnPrintHTML;
		private System.Windows.Forms.Button btnPreviewHTML;
		private System.Windows.Forms.WebBrowser axBrowser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSaveHTML;


		public FrmPrint(HHP.DataCollection.EZConfig.EZConfigControl ezc, string defaultFileName)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			InitializeComponent();

			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ezc = ezc;
			this.defaultFileName = defaultFileName;
			this.Text = defaultFileName;
			this.txtHeader.Text = defaultFileName + " Barcode Sheet";
			this.tmpCol = new System.CodeDom.Compiler.TempFileCollection();

			this.lastFormWidth = initialFormWidth = Width;
			this.lastFormHeight = initialFormHeight = Height;
			MinimumSize = new System.Drawing.Size(initialFormWidth, initialFormHeight);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
		}

		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Escape))
			{
				e.Handled = true;
			}

			base.OnKeyPress(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		private void FrmPrint_Load(object sender, EventArgs e)
		{
			try
			{
				ToolTip tt = new ToolTip();
				tt.AutoPopDelay = 10000;
				tt.InitialDelay = 1000;
				tt.ReshowDelay = 500;
				tt.ShowAlways = true;
				tt.SetToolTip(this.udFactor, "Factor used to reduce the size of the bar codes displayed on the web page");

				InitializeUI();
				RefreshBarcode();

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Constants.APP_TITLE);
			}
		}

		private void FrmPrint_Closed(object sender, EventArgs e)
		{
			tmpCol.Delete();
		}

		private void InitializeUI()
		{
			this.txtHeader.Text = this.defaultFileName + " Barcode Sheet";
			this.txtFooter.Text = "Configuration: " + ezc.Tag;

            this.udFactor.Value = 1;
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrint));
            this.grpHTMLOptions = new System.Windows.Forms.GroupBox();
            this.btnPreviewHTML = new System.Windows.Forms.Button();
            this.udFactor = new System.Windows.Forms.NumericUpDown();
            this.btnPrintHTML = new System.Windows.Forms.Button();
            this.lblFactor = new System.Windows.Forms.Label();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblFooter = new System.Windows.Forms.Label();
            this.btnSaveHTML = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.axBrowser = new System.Windows.Forms.WebBrowser();
            this.grpHTMLOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHTMLOptions
            // 
            this.grpHTMLOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHTMLOptions.Controls.Add(this.btnPreviewHTML);
            this.grpHTMLOptions.Controls.Add(this.udFactor);
            this.grpHTMLOptions.Controls.Add(this.btnPrintHTML);
            this.grpHTMLOptions.Controls.Add(this.lblFactor);
            this.grpHTMLOptions.Controls.Add(this.txtFooter);
            this.grpHTMLOptions.Controls.Add(this.txtHeader);
            this.grpHTMLOptions.Controls.Add(this.lblHeader);
            this.grpHTMLOptions.Controls.Add(this.lblFooter);
            this.grpHTMLOptions.Controls.Add(this.btnSaveHTML);
            this.grpHTMLOptions.Location = new System.Drawing.Point(6, 376);
            this.grpHTMLOptions.Name = "grpHTMLOptions";
            this.grpHTMLOptions.Size = new System.Drawing.Size(654, 99);
            this.grpHTMLOptions.TabIndex = 11;
            this.grpHTMLOptions.TabStop = false;
            // 
            // btnPreviewHTML
            // 
            this.btnPreviewHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreviewHTML.Location = new System.Drawing.Point(521, 42);
            this.btnPreviewHTML.Name = "btnPreviewHTML";
            this.btnPreviewHTML.Size = new System.Drawing.Size(127, 24);
            this.btnPreviewHTML.TabIndex = 16;
            this.btnPreviewHTML.Text = "Preview...";
            this.btnPreviewHTML.Click += new System.EventHandler(this.btnPreviewHTML_Click);
            // 
            // udFactor
            // 
            this.udFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udFactor.Location = new System.Drawing.Point(136, 73);
            this.udFactor.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udFactor.Name = "udFactor";
            this.udFactor.Size = new System.Drawing.Size(41, 20);
            this.udFactor.TabIndex = 15;
            this.udFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udFactor.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udFactor.ValueChanged += new System.EventHandler(this.udFactor_ValueChanged);
            // 
            // btnPrintHTML
            // 
            this.btnPrintHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintHTML.Location = new System.Drawing.Point(521, 72);
            this.btnPrintHTML.Name = "btnPrintHTML";
            this.btnPrintHTML.Size = new System.Drawing.Size(127, 24);
            this.btnPrintHTML.TabIndex = 13;
            this.btnPrintHTML.Text = "Print...";
            this.btnPrintHTML.Click += new System.EventHandler(this.btnPrintHTML_Click);
            // 
            // lblFactor
            // 
            this.lblFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFactor.Location = new System.Drawing.Point(6, 76);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Size = new System.Drawing.Size(124, 17);
            this.lblFactor.TabIndex = 11;
            this.lblFactor.Text = "Barcode scaling factor:";
            // 
            // txtFooter
            // 
            this.txtFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFooter.Location = new System.Drawing.Point(53, 47);
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(402, 20);
            this.txtFooter.TabIndex = 5;
            this.txtFooter.Text = "Honeywell International Inc.";
            this.txtFooter.Validating += new System.ComponentModel.CancelEventHandler(this.txtFooter_Validating);
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.Location = new System.Drawing.Point(53, 14);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(402, 20);
            this.txtHeader.TabIndex = 5;
            this.txtHeader.Text = Constants.APP_TITLE + " Barcode Sheet";
            this.txtHeader.Validating += new System.ComponentModel.CancelEventHandler(this.txtHeader_Validating);
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(6, 16);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(47, 17);
            this.lblHeader.TabIndex = 4;
            this.lblHeader.Text = "Header:";
            // 
            // lblFooter
            // 
            this.lblFooter.Location = new System.Drawing.Point(6, 46);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(47, 17);
            this.lblFooter.TabIndex = 4;
            this.lblFooter.Text = "Footer:";
            // 
            // btnSaveHTML
            // 
            this.btnSaveHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHTML.Location = new System.Drawing.Point(521, 12);
            this.btnSaveHTML.Name = "btnSaveHTML";
            this.btnSaveHTML.Size = new System.Drawing.Size(127, 24);
            this.btnSaveHTML.TabIndex = 13;
            this.btnSaveHTML.Text = "Save...";
            this.btnSaveHTML.Click += new System.EventHandler(this.btnSaveHTML_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // axBrowser
            // 
            this.axBrowser.AllowWebBrowserDrop = false;
            this.axBrowser.Location = new System.Drawing.Point(6, 8);
            this.axBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.axBrowser.Name = "axBrowser";
            this.axBrowser.Size = new System.Drawing.Size(654, 364);
            this.axBrowser.TabIndex = 27;
            // 
            // FrmPrint
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(670, 482);
            this.Controls.Add(this.axBrowser);
            this.Controls.Add(this.grpHTMLOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmPrint";
            this.ShowInTaskbar = false;
            this.Text = Constants.APP_TITLE;
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            this.SizeChanged += new System.EventHandler(this.FrmPrint_SizeChanged);
            this.Closed += new System.EventHandler(this.FrmPrint_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmPrint_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmPrint_KeyPress);
            this.grpHTMLOptions.ResumeLayout(false);
            this.grpHTMLOptions.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion


		private void FrmPrint_SizeChanged(object sender, System.EventArgs e)
		{
		}

		private void UpdateDisplayInfo()
		{
		}

		private void UpdateUIEnabled()
		{
		}

		/// <summary>
		/// Convenience method which will make any UI update neccessary based on the current status.  Should
		/// get called at load time.
		/// </summary>
		/// <returns>boolean indicating if successful or not</returns>
		private bool RefreshBarcode()
		{
			UpdateUIEnabled();

			this.UpdateHTML();
			this.UpdateDisplayInfo();

			return true;
		}

		private void UpdateHTML()
		{
			UpdateHTML(null);
		}
		private void UpdateHTML(string localHTML)
		{
			string htmlFileName = "";
			string htmlFilePath = "";
			bool bSetDocument = localHTML == null;
			if (bSetDocument)
			{
				this.tmpCol.Delete();
				localHTML = this.tmpCol.AddExtension("html", false);
			}
			else
			{
				htmlFileName = localHTML.Substring(localHTML.LastIndexOf('\\') + 1);
				htmlFileName = RemoveExtension(htmlFileName);

				htmlFilePath = localHTML.Substring(0, localHTML.LastIndexOf('\\') + 1);
			}

			int savedActiveBarcode = this.ezc.ActiveBarcode;
			System.IO.StreamWriter sw = null;
			try
			{
				sw = new System.IO.StreamWriter(localHTML);
				sw.WriteLine("<body>");
				sw.WriteLine("<p><HR>");
				sw.WriteLine("<CENTER>" + txtHeader.Text + "</CENTER>");
				sw.WriteLine("<HR></p>");
				sw.WriteLine("<BR><BR>");
				sw.WriteLine("<p align=center>");

				string altPath = "";
				int offset = 0;
				for (int i = 1; i <= this.ezc.NumberOfBarcodes; ++i)
				{
					this.ezc.ActiveBarcode = i;

					if (bSetDocument)
					{
						string pngFile = this.tmpCol.AddExtension(i.ToString("d4"), false);
						this.ezc.SavePng(pngFile);
						sw.WriteLine("<img id='imgobj" + i + "' src=\"" + pngFile + "\">");
					}
					else
					{
						htmlFileName = localHTML.Substring(localHTML.LastIndexOf("\\") + 1);
						altPath = localHTML.Substring(0, localHTML.LastIndexOf("\\") + 1);

						offset = htmlFileName.LastIndexOf(".");
						htmlFileName = htmlFileName.Substring(0, offset);
						string pngFile = htmlFileName + "_" + i.ToString("d2") + ".png";
						this.ezc.SavePng(altPath + pngFile);

						if (localHTML.EndsWith(".html"))
							sw.WriteLine("<img id='imgobj" + i + "' src=\"" + pngFile + "\">");
					}
				}

				sw.WriteLine("</p>");
				sw.WriteLine("<script language='javascript'>");
				sw.WriteLine("setTimeout('zoom()', 5);");
				sw.WriteLine("function zoom() {");
				sw.WriteLine("for (var i = 1; i <= " + this.ezc.NumberOfBarcodes.ToString() + "; i++) {");
				sw.WriteLine("     obj = document.all('imgobj'+i)");
				sw.WriteLine("     if (obj.width>0)");
				sw.WriteLine("         { obj.width = obj.width / " + this.udFactor.Value);
				sw.WriteLine("           obj.hspace = 20");
				sw.WriteLine("           obj.vspace = 20");
				sw.WriteLine("         }");
				sw.WriteLine("     }");
				sw.WriteLine("}");
				sw.WriteLine("</script>");
				sw.WriteLine("</body>");

				sw.WriteLine("<p><HR>");
				sw.WriteLine("<CENTER>" + txtFooter.Text + "</CENTER>");
				sw.WriteLine("</p>");

				sw.WriteLine("</html>");
				sw.Close();

				if (bSetDocument)
				{
					this.axBrowser.Navigate(localHTML);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Constants.APP_TITLE);
			}
			finally
			{
				this.ezc.ActiveBarcode = savedActiveBarcode;
				if (sw != null)
					sw.Close();
			}
		}

		private void ShowEZCErr(HHP.DataCollection.EZConfig.EZConfigException ex)
		{
			MessageBox.Show(this, ex.Message + " [Err #" + ex.ErrNum + "]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void FrmPrint_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.RefreshBarcode();
		}

		private void FrmPrint_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
				this.Close();
		}

		private void udFactor_ValueChanged(object sender, System.EventArgs e)
		{
			this.RefreshBarcode();
			this.UpdateHTML();
		}

		private void txtHeader_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.RefreshBarcode();
			this.UpdateHTML();
		}

		private void txtFooter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.RefreshBarcode();
			this.UpdateHTML();
		}

		private void btnPrintHTML_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.axBrowser.Print();
			}
			catch (Exception)
			{
				MessageBox.Show("Unable to perform the operation", Constants.APP_TITLE);
			}
		}

		private void btnSaveHTML_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
				sfd.AddExtension = true;
				sfd.DefaultExt = "html";
				sfd.InitialDirectory = GetMyInitialDir(sfd.DefaultExt);
				sfd.Filter = "HTML File (*.HTML)|*.html";
				sfd.FileName = this.defaultFileName.Replace("Utility", "Barcode");

				if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;

				if (!sfd.FileName.EndsWith(".html"))
				{
					MessageBox.Show("Unable to save file in the specified format.", Constants.APP_TITLE);
					return;
				}

				this.UpdateHTML(sfd.FileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Constants.APP_TITLE);
			}
		}

		#region Static methods
		/// <summary>
		/// Remove extension.
		/// </summary>
		/// <param name="filename">A full path or a filename</param>
		/// <returns>Portion of the string before '.' found in searching backward in @filename</returns>
		internal static string RemoveExtension(string filename)
		{
			int i = filename.LastIndexOf('.');
			if (i == 0) return "";
			if (i < 0) return filename;

			return filename.Substring(0, i);
		}

		public static string GetMyInitialDir(string extension)
		{
			Microsoft.Win32.RegistryKey key = 
				Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\OpenSaveMRU\\" + extension); 
			if (key == null)
				return Application.StartupPath;

			key.Close();
			return "";
		}
		#endregion

		private void btnPreviewHTML_Click(object sender, EventArgs e)
		{
			try
			{
				this.axBrowser.ShowPrintPreviewDialog();
			}
			catch (Exception)
			{
				MessageBox.Show("Unable to perform the operation", Constants.APP_TITLE);
			}
		}
    }
}
