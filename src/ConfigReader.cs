/*
 * Reads the program's Config.xml from the executable's folder and turns its Fields, Seperators,
 * Documents and Formats entries into lists of GenericDataFields objects that list boxes and combo
 * boxes bind to, showing DisplayName and returning ValueName. It also reads menu, delay and
 * application settings into fields and into the shared Constants class. It saves the user's chosen
 * fields, delay and global check-box states to a separate XML file, and loadFormats reads such a
 * file back. On load, each saved name is matched against Config.xml again before anything is
 * bound. Most methods reload Config.xml from disk on each call instead of keeping the parsed
 * document.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace EasyAAMVAConfig
{
	/// <summary>
	/// Holds the lists and settings filled by the populate and bind methods, so callers read the
	/// Manage* and setting properties only after the matching populate or bind call has run.
	/// </summary>
	internal class ConfigReader
	{
		//GenericDataField is a test class that forms the primary workhorse for the
		//association of data in the listbox.If you need to enhance the functionality
		// of the listbox. change this class to suit your needs.
		public class GenericDataFields
		{
			#region GenericDataFields Class Variables
			/// <summary>
			/// DisplayName is the XML "name" attribute and is what the list shows and what
			/// saveFormats writes. ValueName is the XML "value" (or a document's "id") that a bound
			/// control returns as its selected value.
			/// </summary>
			private String strDisplayName;
			private String strValueName;
			private String strLinkValues;

			/// <summary>
			/// Both this and strLinkValues use the string "N" to mean "none". saveFormats and
			/// loadFormats test for that exact string.
			/// </summary>
			private String strSelectedFormat;
			#endregion

			public String SelectedFormat
			{
				get
				{
					return strSelectedFormat;
				}
				set
				{
					strSelectedFormat=value;
				}
			}

			public String LinkFields
			{
				get
				{
					return strLinkValues;
				}
				set
				{
					strLinkValues = value;
				}
			}

			public GenericDataFields(String strdisplayname,String strvaluename)
			{
				strDisplayName = strdisplayname;
				strValueName = strvaluename;
				strLinkValues="N";
				strSelectedFormat="N";
			}

			/// <summary>
			/// Takes a field's "link" attribute, which populateDateFields reads as one Format id or
			/// a comma-separated list of ids, such as "1,3".
			/// </summary>
			public GenericDataFields(String strdisplayname,String strvaluename, String linkvalues)
			{
				strDisplayName = strdisplayname;
				strValueName = strvaluename;
				// An empty or null link is stored as "N", so later code only has to test for "N".
				if(linkvalues!="" && linkvalues!=null)
				strLinkValues = linkvalues;
				else
				strLinkValues="N";
				strSelectedFormat="N";
			}

			public String DisplayName
			{
				get
				{
					return strDisplayName;
				}
			}

			public String ValueName
			{
				get
				{
					return strValueName;
				}
			}
		}

		#region ConfigReader Class Variables
		/// <summary>
		/// Data fields for the currently selected document. populateDataFields rebuilds it, or sets
		/// it to null when Config.xml has no Fields element.
		/// </summary>
		private ArrayList storeDataFields;
		/// <summary>
		/// Separator entries. populateDataFields keeps only those with ShowAlways="true", and
		/// bindAllSeparators fills it according to bShowAll.
		/// </summary>
		private ArrayList storeSeperatorField;
		/// <summary>
		/// Date formats for the link ids most recently passed to populateDateFields. It stays null
		/// until the first call that is given a link other than "N".
		/// </summary>
		private ArrayList storeDateFormat;
		private String strMenuId;
		private String strPluginId;
		private String strEOC;
		private String strSBC;
		private String strPrefix;
		private String strSuffix;
		private String strDelayCmd;
		private String strCharID;
		/// <summary>
		/// One entry per Documents child, with its name as DisplayName and its id as ValueName.
		/// populateDataFields filters Fields by that id.
		/// </summary>
		private ArrayList storeDocuments;
		/// <summary>
		/// Controls both the ShowAlways filter in bindAllSeparators and whether BindFields appends
		/// to the list's existing data source instead of replacing it.
		/// </summary>
		public bool bShowAll = false;
		/// <summary>
		/// Set to true by loadFormats when a saved file uses a separator whose ShowAlways is
		/// "false". Nothing in this class ever sets it back to false.
		/// </summary>
		public bool bLoadAll = false;
		#endregion

		//Method tha returns a handle to the data field that is cached on load.
		public ArrayList ManageDataFields
		{
			get
			{
				return storeDataFields;
			}
		}

		//Method tha returns a handle to the seperator field that is cached on load.
		public ArrayList ManageSeperatorField
		{
			get
			{
				return storeSeperatorField;
			}
		}

		public ArrayList ManageDateFormat
		{
			get
			{
				return storeDateFormat;
			}
		}
		public String MenuId
		{
			get
			{
				return strMenuId;
			}
		}

		public String PluginId
		{
			get
			{
				return strPluginId;
			}
		}
		public String EOC
		{
			get
			{
				return strEOC;
			}
		}

		public String SBC
		{
			get
			{
				return strSBC;
			}
		}

		public String Prefix
		{
			get
			{
				return strPrefix;
			}
		}

		public String Suffix
		{
			get
			{
				return strSuffix;
			}
		}

		public String DelayCmd
		{
			get
			{
				return strDelayCmd;
			}
		}

		public String CharID
		{
			get
			{
				return strCharID;
			}
		}

		//Method tha returns the documents that are cached on load.
		public ArrayList ManageDocuments
		{
			get
			{
				return storeDocuments;
			}
		}

		/// <summary>
		/// Fills a combo box with a "-- Select One --" entry followed by every separator in
		/// Config.xml, whatever its ShowAlways value. The combo box binds to a local list, not to
		/// storeSeperatorField.
		/// </summary>
		public void addAllSeparators(ComboBox cmbSeparators)
		{

			ArrayList allSeperators = new ArrayList();

			try
			{
				// The placeholder's value "0" lets a caller tell "nothing chosen" apart from a
				// real separator value.
				allSeperators.Add(new GenericDataFields("-- Select One --","0"));
				
				String strHomePath = getHomePath();
				String strConfigFile = strHomePath+"Config.xml";  
				
				if(File.Exists(strConfigFile)==false)
				{
					MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility",Constants.APP_TITLE);
				}
				
				XmlDocument monikerXmlDoc = new XmlDocument();
				monikerXmlDoc.Load(strConfigFile);

				// A bound list takes no Clear, so a second call unbinds first.
				cmbSeparators.DataSource = null;
				cmbSeparators.Items.Clear();

				//Reference to the Root node
				XmlNode monikerRootNode;
				monikerRootNode = monikerXmlDoc.SelectSingleNode("//ProgConfig");

				if(monikerRootNode!=null)
				{
					if(monikerRootNode["Seperators"]!=null)
					{
						//Reference to Seperator XML Node
						XmlNodeList monikerNodeList = monikerRootNode["Seperators"].ChildNodes;
				
						storeSeperatorField = new ArrayList();

						foreach(XmlNode monikerNode in monikerNodeList)
						{
							if(monikerNode.NodeType!= XmlNodeType.Comment)
							{				
										// A separator node without a "name" or "value" attribute
										// throws here, and the catch below reports it as an
										// unreadable file.
										allSeperators.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["value"].Value.ToString()));
							}
						}
					}
					else
					{
						// When there is no Seperators element, storeSeperatorField may still be
						// null here; the combo box then gets only the placeholder.
						if(storeSeperatorField != null)
							storeSeperatorField.Clear();
						cmbSeparators.Items.Clear();
					}
				}

				// The list always holds at least the placeholder, so the combo box is always
				// rebound, even when there is no Seperators element.
				if(allSeperators != null && allSeperators.Count > 0)
				{
					cmbSeparators.DataSource = allSeperators;
					cmbSeparators.DisplayMember = "DisplayName";
					cmbSeparators.ValueMember = "ValueName";
				}

				
			}
			catch(Exception)
			{
				MessageBox.Show("Unable to read configuration file.Please re-install application",Constants.APP_TITLE);
			}
		}
		//method that populated the seperator field from the XML configuration file.
		public void bindAllSeparators(ListBox lstMultiSeparators)
		{

			// bool.ToString() gives "True" or "False", so lower-casing it is needed to compare
			// against the ShowAlways attribute text.
			String strShowAll = bShowAll.ToString().ToLower();

			try
			{		
				String strHomePath = getHomePath();
				String strConfigFile = strHomePath+"Config.xml";  
				
				if(File.Exists(strConfigFile)==false)
				{
					MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility",Constants.APP_TITLE);
				}
				
				XmlDocument monikerXmlDoc = new XmlDocument();
				monikerXmlDoc.Load(strConfigFile);

				//Reference to the Root node
				XmlNode monikerRootNode;
				monikerRootNode = monikerXmlDoc.SelectSingleNode("//ProgConfig");

				if(monikerRootNode!=null)
				{
					if(monikerRootNode["Seperators"]!=null)
					{
						//Reference to Seperator XML Node
						XmlNodeList monikerNodeList = monikerRootNode["Seperators"].ChildNodes;				
						storeSeperatorField = new ArrayList();

						foreach(XmlNode monikerNode in monikerNodeList)
						{
							// Keeps separators whose ShowAlways differs from bShowAll. With
							// bShowAll false, "false" is compared, so only ShowAlways="true"
							// entries are added. With bShowAll true, only the entries that are not
							// always shown are added, and BindFields then appends them to the
							// list's current items.
							if(monikerNode.NodeType!= XmlNodeType.Comment && monikerNode.Attributes["ShowAlways"].Value.ToString()!=strShowAll)
							{		
								storeSeperatorField.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["value"].Value.ToString()));
							}
						}
					}
					else
					{
						// With no Seperators element, BindFields is handed null. Its AddRange then
						// throws, and BindFields catches that and shows its own message.
						storeSeperatorField = null;
					}
					BindFields(storeSeperatorField,lstMultiSeparators);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Unable to read configuration file.Please re-install application",Constants.APP_TITLE);
			}
		}
		//Check if the separator provided exist in the global seperator list.
		public bool isSeparatorExist(String strSeparator)
		{			
		
			// Matches on the separator's name, not its value, and ignores case. For example "Tab"
			// matches name="TAB". Any read or parse failure counts as "not found".
			try
			{		
				String strHomePath = getHomePath();
				String strConfigFile = strHomePath+"Config.xml";  
				
				if(File.Exists(strConfigFile)==false)
				{
					MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility",Constants.APP_TITLE);
				}
				
				XmlDocument monikerXmlDoc = new XmlDocument();
				monikerXmlDoc.Load(strConfigFile);

				//Reference to the Root node
				XmlNode monikerRootNode;
				monikerRootNode = monikerXmlDoc.SelectSingleNode("//ProgConfig");

				if(monikerRootNode!=null)
				{
					if(monikerRootNode["Seperators"]!=null)
					{
						//Reference to Seperator XML Node
						XmlNodeList monikerNodeList = monikerRootNode["Seperators"].ChildNodes;				

				
						foreach(XmlNode monikerNode in monikerNodeList)
						{
							if(monikerNode.NodeType!= XmlNodeType.Comment)
							{		
								if(strSeparator.ToLower() == monikerNode.Attributes["name"].Value.ToString().ToLower())
								{
									return true;
								}
							}
						}
					}
				}
				return false;
			}
			catch(Exception)
			{
				return false;
			}
		}
			
		//Save all the formats contained in the listbox(display list control) to an
		//xml file.
		public void saveFormats(frmMain frmObj, String strFileName,String strSeparator,String strDelay)
		{
			XmlTextWriter textWriter = null;
			try
			{
				// The form's list is looked up by control name, so renaming lstDataFormat on the
				// form makes this method return without writing a file.
				if(null == frmObj) return;
				ListBox displayList = (ListBox)frmObj.Controls["lstDataFormat"];
				if(null == displayList) return;
				//Use the XmlWriter class
				textWriter = new XmlTextWriter(strFileName,System.Text.Encoding.UTF8); 
				textWriter.WriteStartDocument(); 
				//write the root element ProgConfig
				textWriter.WriteStartElement("ProgConfig");
				
				if(displayList.Items.Count >0)
				{
					//Write the format element

					textWriter.WriteStartElement("SelectedFields");
					for (int iCount=0;iCount<=displayList.Items.Count-1;iCount++)
					{	
						//Fetch the contents of the listbox.Cast the obj to the GenericDataField
						//created class.
						GenericDataFields fields = (GenericDataFields)displayList.Items[iCount];					
						textWriter.WriteStartElement("Field"); 
						textWriter.WriteAttributeString("name", fields.DisplayName); 
						// Fields without a date-format link are always saved as format "N",
						// whatever SelectedFormat holds.
						if(null == fields.LinkFields || fields.LinkFields=="N")
						{
							textWriter.WriteAttributeString("format", "N");
						}
						else
						{
							textWriter.WriteAttributeString("format", fields.SelectedFormat); 
						}
						textWriter.WriteEndElement(); 

					}
			
					textWriter.WriteEndElement();
				}
				//Write the delay element. Delay is optional element
				if(strDelay!="")
				{
					// The separator's name, not its value, is stored. loadFormats checks that name
					// with isSeparatorExist before it accepts the delay.
					textWriter.WriteStartElement("Delay");		
					textWriter.WriteAttributeString("name", strSeparator); 
					textWriter.WriteAttributeString("value", strDelay); 
					textWriter.WriteEndElement();
				}

				// Globals must be written inside ProgConfig, before the root is closed, because
				// loadFormats looks for it as a child of the root.
				UpdateXMLForGlobalSettings(textWriter,frmObj);
				//Closing Elements
				textWriter.WriteEndElement();
				textWriter.WriteEndDocument();
				// If any write throws, a partial file may remain; finally closes its handle.
			}
			catch(Exception)
			{
				MessageBox.Show("Unable to save file in the specified format.",Constants.APP_TITLE);
			}
			finally
			{
				if(textWriter != null)
					textWriter.Close();
			}
			
		}

		/// <summary>
		/// Writes one element per global check box, named by the Constants keys, each holding
		/// "True" or "False" from bool.ToString(). GetGlobalSettingsFromXML reads these back,
		/// ignoring case.
		/// </summary>
		public void UpdateXMLForGlobalSettings(XmlTextWriter objWriter, frmMain frmObj)
		{
			if(null == objWriter || null == frmObj) return;
		
			objWriter.WriteStartElement("Globals");
				objWriter.WriteElementString(Constants.GLB_ENABLEDUMP,  frmObj.cbDumpField.Checked.ToString());
				objWriter.WriteElementString(Constants.GLB_PREFIXID,frmObj.cbPrefixDataElement.Checked.ToString());
				objWriter.WriteElementString(Constants.GLB_ERRORBEEP, frmObj.cbEnableErrorBeep.Checked.ToString());
				objWriter.WriteElementString(Constants.GLB_VALIDATE, frmObj.cbEnableValidation.Checked.ToString());	
				objWriter.WriteElementString(Constants.GLB_ENABLENONE, frmObj.cbEnableNone.Checked.ToString());
			objWriter.WriteEndElement();
		}
		//Method that loads the XML file and populates the contents into the listbox(display list control).
		public bool loadFormats(frmMain frmObj, String strFileName,ref String strSep,ref String strDelay)
		{
			ListBox lstDataFormat;
			try
			{
				if(null == frmObj) return false;
				// Returns false without touching anything when the form or its list is missing.
				lstDataFormat =  frmObj.lstDataFormat;
				if(null == lstDataFormat) return false;
				
				XmlDocument monikerXmlDoc = new XmlDocument();//Instantiate the XML document
				// A null resolver stops the loaded documents from fetching external resources such
				// as DTDs or entities.
				monikerXmlDoc.XmlResolver = null;
				XmlDocument formatsXmlDoc = new XmlDocument();
				formatsXmlDoc.XmlResolver = null;
				
				//Read into document
				formatsXmlDoc.Load(strFileName);	
				// Config.xml is reloaded here so that each saved field name can be checked against
				// the fields and separators currently defined.
				monikerXmlDoc.Load(getHomePath()+"Config.xml");	
				//Reference to the Root node
				XmlNode formatRootNode;
				formatRootNode = formatsXmlDoc.SelectSingleNode("//ProgConfig");
				bool bFieldFound=false;

				
				if(formatRootNode!=null)
				{					
					//check and read for Delay element
					XmlNode delayNode = formatRootNode["Delay"];
					// A missing Delay element is not an error. Both out values are then cleared
					// and loading goes on.
					if(null != delayNode)
					{
						strSep = delayNode.Attributes["name"].Value;
						strSep= strSep.Trim();
						// A delay saved with a separator that Config.xml no longer defines fails
						// the whole load, before the global settings or fields are applied.
						if(isSeparatorExist(strSep)==true)
						{
							strDelay = delayNode.Attributes["value"].Value;
						}
						else
						{
							strSep="";
							strDelay="";
							return false;
						}
					}
					else
					{
						strSep="";
						strDelay="";
					}
					//Read the Global Setting
					GetGlobalSettingsFromXML(formatRootNode);
					UpdateGUIForGlobalSettings(frmObj);
					
					//Read into Formats element
					if(formatRootNode["SelectedFields"] != null)
					{
						XmlNodeList loadFieldNodeList = formatRootNode["SelectedFields"].ChildNodes;
						ArrayList loadFields = new ArrayList();
						//Fetch each child node attribute value and store it as an array list.
						foreach(XmlNode loadFieldNode in loadFieldNodeList)
						{
							bFieldFound=false;
							if(loadFieldNode.NodeType!= XmlNodeType.Comment)
							{											
								// Any child of SelectedFields that is not a comment must be named
								// Field. Otherwise the load is rejected.
								if(loadFieldNode.Name!="Field")
								{
									return false;
								}
								// Clearing bShowAll makes BindFields replace the list's contents
								// instead of appending to them.
								this.bShowAll = false;
								XmlNode fieldsRootNode=null;
								// If Config.xml has no Fields element, this is null and the loop
								// below throws, so the catch returns false.
								fieldsRootNode = monikerXmlDoc.SelectSingleNode("//Fields");

								for (int iCount = 0;iCount<fieldsRootNode.ChildNodes.Count; ++iCount)
								{
									if(fieldsRootNode.ChildNodes[iCount].NodeType!= XmlNodeType.Comment)
									{											
										// Name matching here is exact and case-sensitive, unlike
										// isSeparatorExist.
										if( fieldsRootNode.ChildNodes[iCount].Attributes["name"].Value.ToString() == loadFieldNode.Attributes["name"].Value.ToString())
										{
											GenericDataFields loadField=null;

											// A Field without a "format" attribute throws here,
											// and the load returns false.
											string s = loadFieldNode.Attributes["format"].Value.ToString();

											// The field's value and link come from Config.xml, not
											// from the saved file. Only the name and the chosen
											// format are taken from the file.
											loadField = new GenericDataFields(fieldsRootNode.ChildNodes[iCount].Attributes["name"].Value.ToString(),fieldsRootNode.ChildNodes[iCount].Attributes["value"].Value.ToString(),fieldsRootNode.ChildNodes[iCount].Attributes["link"].Value.ToString());

											if(null != s && s!="N")
											{
												loadField.SelectedFormat = s;
											}
											else
											{
												loadField.SelectedFormat = "N";
											}
											if(loadField!=null)
											{
												loadFields.Add(loadField);
											}
											bFieldFound=true;
											break;
										}
									}
								}
								// Names that are not data fields are looked up as separators next.
								// Separators carry no link, so their format is always "N".
								if(!bFieldFound)
								{
									fieldsRootNode = null;
									fieldsRootNode = monikerXmlDoc.SelectSingleNode("//Seperators");
									for (int iCount = 0;iCount<fieldsRootNode.ChildNodes.Count; ++iCount)
									{
										if(fieldsRootNode.ChildNodes[iCount].NodeType!= XmlNodeType.Comment)
										{											
											if( fieldsRootNode.ChildNodes[iCount].Attributes["name"].Value.ToString() == loadFieldNode.Attributes["name"].Value.ToString())
											{
												GenericDataFields loadField=null;

												loadField = new GenericDataFields(fieldsRootNode.ChildNodes[iCount].Attributes["name"].Value.ToString(),fieldsRootNode.ChildNodes[iCount].Attributes["value"].Value.ToString());

												loadField.SelectedFormat = "N";

												if(loadField!=null)
												{
													loadFields.Add(loadField);
													// Using a separator that is not always shown means
													// the list needs the full separator set, so bLoadAll
													// is raised for the caller.
													if(fieldsRootNode.ChildNodes[iCount].Attributes["ShowAlways"].Value.ToString() == "false")
													{
														this.bLoadAll = true;
													}
												}
												bFieldFound=true;
												break;
											}
										}
									}//end for
								}//end of !bFieldFound
								// A saved name found in neither list rejects the whole file, and
								// the list keeps its previous contents.
								if(!bFieldFound)
								{
									return false; // XML ensure the Display field valid commands.Invalid commands.
								}
							}
						}	
						// Binding happens only after every entry has been matched, so a failed
						// load never leaves a half-filled list.
						BindFields(loadFields,lstDataFormat);
					}						
					// Returns true even when the file has no SelectedFields element. In that case
					// the list is left unchanged.
					return true;		
				}
				else
				{
					return false;
				}
			}	
			
			catch(Exception)
			{
				// Any exception, including a missing or malformed file or a missing attribute, is
				// reported to the caller as false, with no message shown.
				return false;
			}
		}


		public void GetGlobalSettingsFromXML(XmlNode root)
		{
			if(null == root) return;
			if(null != root["Globals"])
			{
				XmlNodeList loadFieldNodeList = root["Globals"].ChildNodes;
				foreach(XmlNode loadFieldNode in loadFieldNodeList)
				{
					// The node name is upper-cased before matching, so a case label only matches
					// if that constant's value is itself upper case. Unknown element names are
					// skipped.
					switch (loadFieldNode.Name.ToUpper())
					{
						case Constants.GLB_ENABLEDUMP:
							if(null != loadFieldNode.InnerText)
							{
								// Normalises the text. "True", "TRUE" and "true" all become
								// "true", and any other text becomes "false".
								GlobalSettings.EnableDump = (loadFieldNode.InnerText.ToLower() == "true"?"true":"false");
							}
							break;
						case Constants.GLB_PREFIXID:
							if(null != loadFieldNode.InnerText)
							{
								GlobalSettings.PrefixID = (loadFieldNode.InnerText.ToLower() == "true"?"true":"false");
							}
							break;
						case Constants.GLB_VALIDATE:
							if(null != loadFieldNode.InnerText)
							{
								GlobalSettings.EnableValidation = (loadFieldNode.InnerText.ToLower() == "true"?"true":"false");
							}
							break;
						case Constants.GLB_ERRORBEEP:
							if(null != loadFieldNode.InnerText)
							{
								GlobalSettings.EnableErrorBeep = (loadFieldNode.InnerText.ToLower() == "true"?"true":"false");
							}
							break;
						case Constants.GLB_ENABLENONE:
							if(null != loadFieldNode.InnerText)
							{
								GlobalSettings.EnableNone= (loadFieldNode.InnerText.ToLower() == "true"?"true":"false");
							}
							break;
					}
				}
				
			}
		}


		public void UpdateGUIForGlobalSettings(frmMain frmObj)
		{
				if(null == frmObj) return;
				// Restores each check box from the stored strings, ignoring case, so any value
				// other than "true" unchecks the box.
				frmObj.cbDumpField.Checked = (GlobalSettings.EnableDump.ToLower() == "true"?true:false);
				frmObj.cbPrefixDataElement.Checked = (GlobalSettings.PrefixID.ToLower() == "true"? true: false);
				frmObj.cbEnableValidation.Checked = (GlobalSettings.EnableValidation.ToLower() == "true"? true: false);
				frmObj.cbEnableErrorBeep.Checked = (GlobalSettings.EnableErrorBeep.ToLower() == "true"? true: false);
				frmObj.cbEnableNone.Checked = (GlobalSettings.EnableNone.ToLower() == "true"? true: false);
		}

		//Use this method to bind any ArrayList specific data to the listbox.
		//Parameter 1 -> ArrayList type of GenericDataFields loaded from XML File
		//Parameter 2 -> ListBox object .
		private void BindFields(ArrayList loadFields,ListBox targetList)
		{
			// Builds a fresh ArrayList each time, because assigning the same list object again as
			// DataSource would not refresh the control.
			try
			{
				ArrayList boundItems = new ArrayList();
				// When bShowAll is true and the list is not empty, the current items are kept
				// first. For example, two always-shown separators plus three new ones give five
				// bound items. The cast expects the list's DataSource to be an ArrayList.
				if(bShowAll == true && targetList.Items.Count >0)
				{
					boundItems.AddRange((ArrayList)targetList.DataSource);
				}
				// A null loadFields throws here and is reported as a configuration read error.
				boundItems.AddRange(loadFields);
				if(boundItems!=null)
				{
					targetList.DataSource = boundItems;
					targetList.DisplayMember = "DisplayName";
					targetList.ValueMember = "ValueName";
				}
			}

			catch(Exception)
			{
				MessageBox.Show("Unable to read configuration file.Please re-install application",Constants.APP_TITLE);
			}
		}
		//Use this method to gets all the data fields in ArrayList on form load.
		public void populateDataFields(String strDocSel)
		{	

			// Meant to run before the other getters are used. It loads fields for one document id
			// plus separators, documents, menu, application and delay settings.
			try
			{
				String strHomePath = getHomePath();
				String strConfigFile = strHomePath+"Config.xml";  
				
				//Make sure the XML is in the same directory as the Config File.
				if(File.Exists(strConfigFile)==false)
				{
					MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility",Constants.APP_TITLE);
				}
				
				//Instantiate the XML document create
				XmlDocument monikerXmlDoc = new XmlDocument();
				monikerXmlDoc.XmlResolver = null;
				monikerXmlDoc.Load(strConfigFile);

				//Reference to the Root node  ProgConfig
				XmlNode monikerRootNode;
				monikerRootNode = monikerXmlDoc.SelectSingleNode("//ProgConfig");

				if(monikerRootNode!=null)
				{
					if(monikerRootNode["Fields"]!=null)
					{
						//Reference to Fields XML Node
						XmlNodeList monikerNodeList = monikerRootNode["Fields"].ChildNodes;
						storeDataFields = new ArrayList();
				
						foreach(XmlNode monikerNode in monikerNodeList)
						{
							// Only fields whose "id" equals strDocSel exactly, compared with a
							// case-sensitive ordinal comparison, are kept. A field node without an
							// "id" attribute throws.
							if(monikerNode.NodeType!= XmlNodeType.Comment && strDocSel.CompareTo(monikerNode.Attributes["id"].Value.ToString())==0)
							{
						
								// A missing "link" attribute makes the indexer return null, and
								// reading its Value then throws. So every matching field needs a
								// link attribute, even if it is empty, which the constructor turns
								// into "N".
								if((monikerNode.Attributes["link"].Value)!=null)
								{
									storeDataFields.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["value"].Value.ToString(),monikerNode.Attributes["link"].Value.ToString()));
								}
								else
								{
									storeDataFields.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["value"].Value.ToString()));
								}
							}
						}
					}
					else
					{
						storeDataFields = null;
					}
					if(monikerRootNode["Seperators"]!=null)
					{
						//Reference to Seperator XML Node
						XmlNodeList monikerNodeList = monikerRootNode["Seperators"].ChildNodes;
				
						storeSeperatorField = new ArrayList();

						foreach(XmlNode monikerNode in monikerNodeList)
						{
							// At start-up only separators marked ShowAlways="true" are kept.
							// bindAllSeparators supplies the others on request.
							if(monikerNode.NodeType!= XmlNodeType.Comment && monikerNode.Attributes["ShowAlways"].Value.ToString()=="true")
							{		
													storeSeperatorField.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["value"].Value.ToString()));
							}
						}
					}
					else
					{
						storeSeperatorField = null;
					}

					

					if(monikerRootNode["Documents"]!=null)
					{
						//Reference to Fields XML Node
						XmlNodeList monikerNodeList = monikerRootNode["Documents"].ChildNodes;
						storeDocuments = new ArrayList();
				
						foreach(XmlNode monikerNode in monikerNodeList)
						{
							if(monikerNode.NodeType!= XmlNodeType.Comment)
							{
						
								
									// A document's "id" becomes its ValueName, which a caller can
									// pass back as strDocSel to load that document's fields.
									storeDocuments.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["id"].Value.ToString()));
								
								
							}
						}
					}
					else
					{
						storeDocuments = null;
					}

					

					// Each attribute listed below must be present, because reading Value through a
					// missing attribute throws and ends up in the general catch.
					if(monikerRootNode["MenuCmd"]!=null)
					{
						//Reference to Fields XML Node
							if(monikerRootNode["MenuCmd"].Attributes["MenuId"].Value!=null)
							{
								strMenuId=monikerRootNode["MenuCmd"].Attributes["MenuId"].Value.ToString();
							}
							else
							{
								strMenuId="";
							}
							if(monikerRootNode["MenuCmd"].Attributes["PlugInId"].Value!=null)
							{
								strPluginId=monikerRootNode["MenuCmd"].Attributes["PlugInId"].Value.ToString();
							}
							else
							{
								strPluginId="";
							}
							if(monikerRootNode["MenuCmd"].Attributes["EOC"].Value!=null)
							{
								strEOC=monikerRootNode["MenuCmd"].Attributes["EOC"].Value.ToString();
							}
							else
							{
								strEOC="";
							}
							if(monikerRootNode["MenuCmd"].Attributes["SBC"].Value!=null)
							{
								strSBC=monikerRootNode["MenuCmd"].Attributes["SBC"].Value.ToString();
							}
							else
							{
								strSBC="";
							}
							if(monikerRootNode["MenuCmd"].Attributes["Prefix"].Value!=null)
							{
								strPrefix=monikerRootNode["MenuCmd"].Attributes["Prefix"].Value.ToString();
							}
							else
							{
								strPrefix="";
							}
							if(monikerRootNode["MenuCmd"].Attributes["Suffix"].Value!=null)
							{
								strSuffix=monikerRootNode["MenuCmd"].Attributes["Suffix"].Value.ToString();
							}
							else
							{
								strSuffix="";
							}
					}
					else
					{
						// strEOC and strSBC are not reset in this branch, so they keep any values
						// from an earlier call.
						strMenuId="";
						strPluginId="";
						strSuffix="";
						strPrefix="";
					}

					if(monikerRootNode["AppSettings"]!=null)
					{
						//Reference to Fields XML Node
						if(monikerRootNode["AppSettings"].Attributes["Name"].Value!=null)
						{
							// These assignments change shared Constants values, so titles and file
							// names used elsewhere follow Config.xml once this has run.
							Constants.APP_TITLE=monikerRootNode["AppSettings"].Attributes["Name"].Value.ToString();
						}
						if(monikerRootNode["AppSettings"].Attributes["DefaultConfigName"].Value!=null)
						{
							Constants.IDS_SAVE_FILE_NAME=monikerRootNode["AppSettings"].Attributes["DefaultConfigName"].Value.ToString();
						}
						if(monikerRootNode["AppSettings"].Attributes["HelpFile"].Value!=null)
						{
							Constants.HELP_DOCUMENT=monikerRootNode["AppSettings"].Attributes["HelpFile"].Value.ToString();
							// Remove(Length-4) cuts off the last four characters of the help file
							// name, normally its extension. For example "Guide.pdf" becomes
							// "Guide", which then replaces "Quick Start" in the two error
							// messages. A name shorter than four characters throws.
							Constants.ERR_WORDFAIL=Constants.ERR_WORDFAIL.Replace("Quick Start",Constants.HELP_DOCUMENT.Remove(Constants.HELP_DOCUMENT.Length-4));
							Constants.ERR_FILE_NOT_FOUND=Constants.ERR_FILE_NOT_FOUND.Replace("Quick Start",Constants.HELP_DOCUMENT.Remove(Constants.HELP_DOCUMENT.Length-4));

						}
					}
					else
					{
						// Only the title has a default. The save-name and help-file constants keep
						// their existing values.
						Constants.APP_TITLE="PlugIn Configuration Utility";
					}
				}
				
				// Read outside the root check above, so a Config.xml without ProgConfig fails here
				// and is reported by the general catch.
				if(monikerRootNode["DelaySettings"]!=null)
				{
					//Reference to Fields XML Node
					if(monikerRootNode["DelaySettings"].Attributes["MenuId"].Value!=null)
					{
						strDelayCmd=monikerRootNode["DelaySettings"].Attributes["MenuId"].Value.ToString();
					}
					
					if(monikerRootNode["DelaySettings"].Attributes["CharID"].Value!=null)
					{
						strCharID=monikerRootNode["DelaySettings"].Attributes["CharID"].Value.ToString();
					}
				}
				else
				{
					strDelayCmd="";
					strCharID="";
				}
			}
			catch(System.IO.FileNotFoundException)
			{
				// A missing configuration file or one of its folders ends the process at once,
				// with no message.
				System.Environment.Exit(0);
			}
			catch(System.FieldAccessException)
			{
				MessageBox.Show("Configuration file not acessible.Try reinstalling Configuration Utility",Constants.APP_TITLE);
				System.Environment.Exit(0);
			}					
			catch(System.Xml.XmlException)
			{
				MessageBox.Show("Unable to read configuration file.Please re-install application",Constants.APP_TITLE);
				System.Environment.Exit(0);
			}	
			catch (Exception e)
			{
				// Any other failure, such as a missing attribute, shows the exception text and
				// lets the program go on with whatever was read so far.
				MessageBox.Show(e.Message,Constants.APP_TITLE); 
			}
		}
		//Use this to gets all the DateFormat fields after given perticular link Fields
		public void populateDateFields(String linkvalue)
		{
			// Throws to the caller on a missing or malformed file, since this method has no catch.
			String strHomePath = getHomePath();
			String strConfigFile = strHomePath+"Config.xml";  
			//Make sure the XML is in the same directory as the Config File.
			if(File.Exists(strConfigFile)==false)
			{
				MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility",Constants.APP_TITLE);
			}
			XmlDocument monikerXmlDoc = new XmlDocument();
			monikerXmlDoc.Load(strConfigFile);
			string[]linkValuesArray=null;
			// A comma-separated link such as "1, 3" yields the ids "1" and " 3", which are trimmed
			// below.
			if(linkvalue.Contains(","))
			{
				linkValuesArray= linkvalue.Split(',');
			}
			else
			{
				linkValuesArray = new string[1];
				linkValuesArray[0]= linkvalue;
				// "N" means the field has no date formats. The cached list is emptied, not
				// replaced, and the method returns before building anything.
				if(linkvalue=="N")
				{
					if(storeDateFormat!=null)
						storeDateFormat.Clear();
					return;
				}
			}	
			// A new list replaces the old one on each call, so callers holding the previous
			// ManageDateFormat reference do not see the change.
			storeDateFormat = new ArrayList();
			foreach(String valueLink in linkValuesArray)
			{
				// The id is spliced into the XPath text, so an id containing a single quote
				// produces an invalid expression that throws.
				string xPath = "/ProgConfig/Formats/Format[@id='"+valueLink.Trim()+"']";
				XmlNode monikerNode = monikerXmlDoc.SelectSingleNode(xPath);
				// Unknown ids and formats lacking a name or value are skipped quietly, so the
				// result may hold fewer entries than there were ids.
				if((monikerNode != null) && 
					(monikerNode.Attributes["name"] != null) && 
					(monikerNode.Attributes["value"] != null))
					storeDateFormat.Add(new GenericDataFields(monikerNode.Attributes["name"].Value.ToString(), monikerNode.Attributes["value"].Value.ToString()));
			}
		}	
		//Retrieve the link of a field from Config.XML given the value
		public String getLinkFieldFromValue(String value)
		{
			String strHomePath = getHomePath();
			String strConfigFile = strHomePath+"Config.xml";  
			//Make sure the XML is in the same directory as the Config File.
			if(File.Exists(strConfigFile)==false)
			{
				MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility",Constants.APP_TITLE);
			}
			XmlDocument monikerXmlDoc = new XmlDocument();
			monikerXmlDoc.Load(strConfigFile);
			// Finds the first Field whose value attribute equals the trimmed argument, across all
			// documents, because the id is not part of the path.
			string xPath = "/ProgConfig/Fields/Field[@value='"+value.Trim()+"']";
			XmlNode monikerNode = monikerXmlDoc.SelectSingleNode(xPath);
			if(monikerNode != null)
			{
				// A matching Field without a "link" attribute throws here. When no Field matches,
				// null is returned.
				return monikerNode.Attributes["link"].Value.ToString();
			}
			return null;
		}
		//Return to the path where the executable is loaded.
		public String getHomePath()
		{			
			//Retrieve the name of the path where the executable has been loaded
			String strHomePath = Application.ExecutablePath;
			// Keeps everything up to and including the last backslash. For example
			// "C:\Tools\app.exe" gives "C:\Tools\", which callers append "Config.xml" to.
			return strHomePath.Substring(0,strHomePath.LastIndexOf('\\')+1);
		}
	}
}
