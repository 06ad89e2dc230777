/*
 * Lets the user build an ordered output format from data fields and separator entries, attach a
 * date format to linked items, and turn the result into a string that an EZConfigControl encodes
 * and prints. The field, separator and date-format lists come from objConfigReader, which the form
 * asks to repopulate whenever the document, the selected field or the selected format item
 * changes. The format being built lives as an ArrayList bound as the DataSource of lstDataFormat.
 * Most handlers read that list, change it in place and then rebind it. Because rebinding and
 * setting a selection from code raise SelectedIndexChanged, many methods detach handlers around
 * those steps, and isTobehandled gates the two source-list handlers. Load, save and barcode
 * generation all read the same control state: lblStatus carries the loaded file's path, and the
 * delay pair is checked by validateDelay first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using System.Xml;
using System.IO;
using System.Drawing.Printing;
using System.Reflection;
using HHP.DataCollection.EZConfig;

namespace EasyAAMVAConfig
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Created on the first Generate click and reused afterwards; cmdGenPDFPrgBarcode_Click
        /// calls Clear on it before every build.
        /// </summary>
        private HHP.DataCollection.EZConfig.EZConfigControl ezc = null;
        /// <summary>
        /// Scroll position of lstAvailableFields, saved in Add_field before the selection is
        /// cleared and restored right after it, so the user's place in a long list is kept.
        /// </summary>
        private int nFields_topIndex = 0;
        /// <summary>
        /// Scroll position of lstMultiSeparators, restored at the end of Add_field; both selection
        /// handlers reset it to 0 when the user starts a new selection.
        /// </summary>
        private int nSeparators_topIndex = 0;
        /// <summary>
        /// Index selected in lstDataFormat when the mouse went down, or -1 when no reorder is
        /// pending; lstDataFormat_MouseUp moves the item from here to the index selected on release
        /// and resets it.
        /// </summary>
        private int dropIndex = -1;
        /// <summary>
        /// While false, lstAvailableFields_SelectedIndexChanged and
        /// lstMultiSeparators_SelectedIndexChanged return at once; Add_field lowers it briefly to
        /// clear the separator selection without running that handler's list resets.
        /// </summary>
        private bool isTobehandled = true; 
        #region Constructor

        /// <summary>
        /// Builds the designer controls, then the ConfigReader that every later handler relies on.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // Must exist before frmMain_Load runs, because that handler populates and binds all
            // lists through it.
            objConfigReader = new ConfigReader();

            // The window border is fixed here, overriding the resizable border and size grip that
            // InitializeComponent sets up.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// This event is raised when the form loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //Bind Data Fields and Selected Format fields
            objConfigReader.populateDataFields ("D00");

            // populateDataFields("D00") has to run first, since BindAvailableFileds only binds
            // what ManageDataFields holds at that moment; BindDocuments comes last and detaches
            // its own handler, so binding the combo does not repopulate the fields a second time.
            BindSeperatorFields();
            BindAvailableFileds();
            BindDocuments();            
            
            // Fills the delay separator combo; index 0 of that combo counts as "nothing selected"
            // in validateDelay and UpdateBarcode.
            objConfigReader.addAllSeparators(this.cmbSeparator);
            this.Text = Constants.APP_TITLE;
 
        }

        /// <summary>
        /// This event is raised wehn the user clicks on Add Fields button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            // enableButtons must follow Add_field so the Remove, Move and Save buttons reflect the
            // new item count.
            Add_field();
            enableButtons();


        }
        //This event is raised to add the fields to the Data format
        private void Add_field()
        {

            int index = 0;
            // The lookup by name finds lstDataFormat because that list is added straight to the
            // form's Controls; lstItems is the live bound ArrayList, so adding to it changes the
            // list the form shows.
            ListBox lst = ((ListBox)this.Controls["lstDataFormat"]);
            ListBox lstFields = ((ListBox)this.Controls["lstAvailableFields"]);
            ArrayList lstItems = new ArrayList();
            ArrayList availableFieldsList = new ArrayList();
            
            // When nothing is bound yet, the fresh ArrayList above becomes the data source once
            // the first item is added.
            if (lst.DataSource != null)
                lstItems = lst.DataSource as ArrayList;

            if (lstFields.DataSource != null)
                availableFieldsList = lstFields.DataSource as ArrayList;

            // remove selected item change event  
            lst.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;

            // The source is chosen by which list shows selected text; a selected data field takes
            // precedence over a selected separator, and with neither selected nothing is added.
            if (!string.IsNullOrEmpty(lstAvailableFields.Text))
            {
                nFields_topIndex = lstFields.TopIndex;
                // The item is read from the bound ArrayList by SelectedIndex, so the list's order
                // and its DataSource must stay the same.
                ConfigReader.GenericDataFields tempItem = (ConfigReader.GenericDataFields)availableFieldsList[lstFields.SelectedIndex];
                // Three cases: a linked field with a chosen date format keeps that format; a
                // linked field without one gets "N"; an unlinked field gets "N" and no LinkFields.
                // UpdateBarcode writes a format after the value only when it is not "N".
                if ((tempItem.LinkFields != "N" && tempItem.LinkFields != null) && lstDateFormat.SelectedValue != null)
                {
                    // A new object is made rather than adding tempItem itself, so the same source
                    // field can be added several times, each with its own SelectedFormat.
                    ConfigReader.GenericDataFields itemTobeAdded = new ConfigReader.GenericDataFields(tempItem.DisplayName, tempItem.ValueName, tempItem.LinkFields);
                    itemTobeAdded.SelectedFormat = lstDateFormat.SelectedValue.ToString();
                    lstItems.Add(itemTobeAdded);
                    // Setting DataSource to null before assigning the same ArrayList again makes
                    // the ListBox rebuild its items; reassigning the same instance alone would not
                    // refresh it. The display and value members are set again after every rebind.
                    lst.DataSource = null;
                    lst.DataSource = lstItems;
                    lst.DisplayMember = "DisplayName";
                    lst.ValueMember = "ValueName";

                }
                else if ((tempItem.LinkFields != "N" && tempItem.LinkFields != null) && lstDateFormat.SelectedValue == null)
                {
                    // lstDateFormat's handler stays detached while this item is built and bound,
                    // and is reattached straight after.
                    lstDateFormat.SelectedIndexChanged -= lstDateFormat_SelectedIndexChanged;
                    ConfigReader.GenericDataFields itemTobeAdded = new ConfigReader.GenericDataFields(tempItem.DisplayName, tempItem.ValueName, tempItem.LinkFields);
                    itemTobeAdded.SelectedFormat = "N";
                    lstItems.Add(itemTobeAdded);
                    lst.DataSource = null;
                    lst.DataSource = lstItems;
                    lst.DisplayMember = "DisplayName";
                    lst.ValueMember = "ValueName";
                    lstDateFormat.SelectedIndexChanged += lstDateFormat_SelectedIndexChanged;
                }
                else
                {
                    ConfigReader.GenericDataFields itemTobeAdded = new ConfigReader.GenericDataFields(tempItem.DisplayName, tempItem.ValueName);
                    itemTobeAdded.SelectedFormat = "N";
                    lstItems.Add(itemTobeAdded);
                    lst.DataSource = null;
                    lst.DataSource = lstItems;
                    lst.DisplayMember = "DisplayName";
                    lst.ValueMember = "ValueName";
                }
            }
            else if (!string.IsNullOrEmpty(lstMultiSeparators.Text))
            {

                // A separator entry uses the list text as DisplayName and the selected value as
                // ValueName, and is given no LinkFields.
                nSeparators_topIndex = lstMultiSeparators.TopIndex;
                ConfigReader.GenericDataFields itemTobeAdded = new ConfigReader.GenericDataFields(lstMultiSeparators.Text, lstMultiSeparators.SelectedValue.ToString());
                lstItems.Add(itemTobeAdded);
                lst.DataSource = null;
                lst.DataSource = lstItems;
                lst.DisplayMember = "DisplayName";
                lst.ValueMember = "ValueName";
            }
            
            //re attach selected value event
            lst.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;

            //Remove the selected item
            lstAvailableFields.SelectedIndexChanged -= lstAvailableFields_SelectedIndexChanged;


            // The selection is cleared with the handler detached, which keeps
            // lstAvailableFields_SelectedIndexChanged from resetting the other lists; the saved
            // scroll position is then put back.
            if (lstAvailableFields.SelectedIndex != -1)
            {
                lstAvailableFields.SelectedIndexChanged -= lstAvailableFields_SelectedIndexChanged;
                lstAvailableFields.SelectedIndex = -1;
                lstAvailableFields.TopIndex = nFields_topIndex;
            }
            lstAvailableFields.SelectedIndexChanged += lstAvailableFields_SelectedIndexChanged;

            // When an item in lstDataFormat was selected, the separator selection is cleared with
            // isTobehandled false, so lstMultiSeparators_SelectedIndexChanged skips its resets.
            if (lstDataFormat.SelectedIndex > -1)
            {
                index = lstDataFormat.SelectedIndex + 1;
                isTobehandled = false;
                lstMultiSeparators.SelectedIndex = -1;
                isTobehandled = true;
            }
            else
                index = lstDataFormat.Items.Count;

            // Passing through -1 guarantees a change event even if the last item was already
            // selected; the new item is always appended, so the last index selects it and
            // lstDataFormat_SelectedIndexChanged loads its date formats and updates the buttons.
            lstDataFormat.SelectedIndex = -1;
            lstDataFormat.SelectedIndex = lstDataFormat.Items.Count - 1;
            // The separator scroll is restored with its handler detached, so the restore raises no
            // selection work.
            lstMultiSeparators.SelectedIndexChanged -= lstMultiSeparators_SelectedIndexChanged;
           
            lstMultiSeparators.TopIndex = nSeparators_topIndex;
            lstMultiSeparators.SelectedIndexChanged += lstMultiSeparators_SelectedIndexChanged;
        }

        /// <summary>
        /// This event is raised when the datafield selection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstAvailableFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps only one of the three lists selected: choosing a data field clears the format
            // and separator selections and loads the field's date formats into lstDateFormat. Any
            // exception in the loading part is caught and ignored, and the clearing part below
            // still runs.
            if (isTobehandled)
            {
                try
                {

                        // Starting a field selection resets the separator list's scroll and its
                        // saved position, so Add_field restores it to the top.
                        lstMultiSeparators.TopIndex = 0;
            
                        nSeparators_topIndex = 0;
                    if (lstAvailableFields.SelectedIndex != -1)
                    {
                        //Remove the selected items in dateformat and data format
                        lstDateFormat.SelectedIndexChanged -= lstDateFormat_SelectedIndexChanged;
                        lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;

                        // The Count checks skip SelectedItems.Clear on lists that have no items.
                        if (lstDateFormat.Items.Count > 0)
                            lstDateFormat.SelectedItems.Clear();

                        if (lstDataFormat.Items.Count > 0)
                            lstDataFormat.SelectedItems.Clear();

                        lstDateFormat.SelectedIndexChanged += lstDateFormat_SelectedIndexChanged;
                        lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;

                        ListBox lstFields = ((ListBox)this.Controls["lstAvailableFields"]);

                        ArrayList dateFormatList = new ArrayList();

                        if (lstFields.DataSource != null)
                            dateFormatList = (ArrayList)lstFields.DataSource;


                        if (lstFields.SelectedIndex != -1)
                        {

                            // A LinkFields value of "N" means no date formats apply to this field;
                            // any other value names the set to load.
                            ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)dateFormatList[lstFields.SelectedIndex];
                            if (item.LinkFields != "N")
                            {
                                // populateDateFields fills ManageDateFormat, which
                                // BindDateFormatFields then binds; the two calls must stay in this
                                // order.
                                objConfigReader.populateDateFields(item.LinkFields);
                               
                                BindDateFormatFields();
                            }
                            else
                            {


                                // Unbinding empties the date list so no stale formats from the
                                // previous field stay on show.
                                lstDateFormat.DataSource = null;


                            }
                        }

                        // Cleared again because binding a ListBox to a DataSource selects its
                        // first item, which would otherwise look like a chosen format.
                        if (lstDateFormat.Items.Count > 0)
                            lstDateFormat.SelectedItems.Clear();
                        // The focus is now on a source list, so Add is enabled and Remove, Up and
                        // Down are turned off.
                        clearStatus();
                    }
                }
                catch (Exception ex1)
                {
                }
                // Clearing the other two lists with their handlers detached keeps them from
                // clearing this list in turn.
                if (lstAvailableFields.SelectedIndex != -1)
                {
                    lstMultiSeparators.SelectedIndexChanged -= lstMultiSeparators_SelectedIndexChanged;
                    lstMultiSeparators.SelectedIndex = -1;
                    lstMultiSeparators.ClearSelected();
                    lstMultiSeparators.SelectedIndexChanged += lstMultiSeparators_SelectedIndexChanged;

                    lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;
                    lstDataFormat.SelectedIndex = -1;
                    lstDataFormat.ClearSelected();
                    lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;


                }
                // This runs only when lstDataFormat still has a selection, that is when no field
                // was selected here.
                if (lstDataFormat.SelectedIndex != -1)
                {
                    lstDateFormat.SelectedItems.Clear();
                }
            }


        }

        /// <summary>
        /// This event is raised when the separator selection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstMultiSeparators_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors lstAvailableFields_SelectedIndexChanged for separator entries: selecting one
            // clears the other lists and loads the date formats tied to the separator. It does
            // nothing while isTobehandled is false.
            if (isTobehandled)
            {
                try
                {

                        // Starting a separator selection scrolls the field list back to the top
                        // and resets the saved separator position.
                        lstAvailableFields.TopIndex = 0;
                        nSeparators_topIndex = 0;

                    if (lstMultiSeparators.SelectedIndex != -1)
                    {
                        //Remove the selected items in dateformat and data format
                        lstDateFormat.SelectedIndexChanged -= lstDateFormat_SelectedIndexChanged;
                        // Both handlers are detached while the selections are cleared, so clearing
                        // them writes no format onto an item and reloads nothing.
                        lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;

                        if (lstDateFormat.Items.Count > 0)
                            lstDateFormat.SelectedItems.Clear();

                        if (lstDataFormat.Items.Count > 0)
                            lstDataFormat.SelectedItems.Clear();

                        lstDateFormat.SelectedIndexChanged += lstDateFormat_SelectedIndexChanged;
                        lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;

                        // Separators carry LinkFields too, so a separator entry can bring up its
                        // own list in lstDateFormat.
                        ListBox lstFields = ((ListBox)this.Controls["lstMultiSeparators"]);

                        ArrayList dateFormatList = new ArrayList();

                        if (lstFields.DataSource != null)
                            dateFormatList = (ArrayList)lstFields.DataSource;


                        if (lstFields.SelectedIndex != -1)
                        {

                            ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)dateFormatList[lstFields.SelectedIndex];

                            // As with fields, "N" unbinds the date list and any other value loads
                            // the named set.
                            if (item.LinkFields != "N")
                            {
                                objConfigReader.populateDateFields(item.LinkFields);
                                BindDateFormatFields();
                            }
                            else
                            {


                                lstDateFormat.DataSource = null;


                            }
                        }

                        // Binding selects the first date format, so the selection is cleared to
                        // leave no format chosen.
                        if (lstDateFormat.Items.Count > 0)
                            lstDateFormat.SelectedItems.Clear();
                        clearStatus();
                    }
                }
                catch (Exception ex2)
                {
                }



                // A separator selection clears the field and format lists with their handlers
                // detached, leaving only one list selected.
                if (lstMultiSeparators.SelectedIndex != -1)
                {


                    lstAvailableFields.SelectedIndexChanged -= lstAvailableFields_SelectedIndexChanged;
                    lstAvailableFields.SelectedIndex = -1;
                    lstAvailableFields.ClearSelected();
                    lstAvailableFields.SelectedIndexChanged += lstAvailableFields_SelectedIndexChanged;

                    lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;
                    lstDataFormat.SelectedIndex = -1;
                    lstDataFormat.ClearSelected();
                    lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;

                }
                if (lstDataFormat.SelectedIndex != -1)
                {
                    lstDateFormat.SelectedItems.Clear();
                }
            }

        }

        /// <summary>
        /// Double-clicking a data field adds it straight away, but only when an item is under the
        /// selection.
        /// </summary>
        private void lstAvailableFields_DoubleClick(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lstAvailableFields.Text))
            {
                Add_field();
                enableButtons();
            }
        }

        /// <summary>
        /// Same shortcut for separator entries, through the same Add_field path.
        /// </summary>
        private void lstMultiSeparators_DoubleClick(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lstMultiSeparators.Text))
            {
                Add_field();
                enableButtons();
            }
        }

        /// <summary>
        /// This to enable and disable buttons based on conditions
        /// </summary>
        private void enableButtons()
        {
            // The button state comes from the item count and the current selection. Example: with
            // three items and index 2 selected, Down is disabled and Up enabled; with exactly one
            // item, Up and Down are left as they were.
            int listCount = lstDataFormat.Items.Count;
            if (listCount > 0)
            {
                cmdGenPDFPrgBarcode.Enabled = true;
                cmdClearAll.Enabled = true;
                btnSave.Enabled = true;
                btnRemove.Enabled = true;

                // Add stays enabled only while a field or separator is selected; otherwise its
                // state is left as it was.
                if (lstAvailableFields.SelectedItems.Count > 0 || lstMultiSeparators.SelectedItems.Count > 0)
                {
                    btnAdd.Enabled = true;
                }
                if (lstDataFormat.Items.Count > 1)
                {

                    if (lstDataFormat.SelectedItems.Count > 0)
                    {
                        btnRemove.Enabled = true;
                    }
                    else
                    {
                        btnRemove.Enabled = false;
                    }

                    // The first item cannot move up and the last cannot move down; any middle
                    // position allows both.
                    if (lstDataFormat.SelectedIndex == 0)
                    {
                        cmdUP.Enabled = false;
                        cmdDOWN.Enabled = true;
                    }
                    else if (lstDataFormat.SelectedIndex == lstDataFormat.Items.Count - 1)
                    {
                        cmdDOWN.Enabled = false;
                        cmdUP.Enabled = true;
                    }
                    else
                    {
                        cmdUP.Enabled = true;
                        cmdDOWN.Enabled = true;
                    }
                }
            }

            else
            {
                // With an empty format, selections in both source lists are also cleared; this
                // raises their SelectedIndexChanged handlers.
                cmdUP.Enabled = false;
                cmdDOWN.Enabled = false;
                btnRemove.Enabled = false;
                btnAdd.Enabled = false;
                lstAvailableFields.SelectedIndex = -1;
                lstMultiSeparators.SelectedIndex = -1;
            }

            // A delay value alone is enough to allow clearing, generating and saving, even when
            // the format list is empty.
            if (txtDelay.Text.Trim() != "")
            {
                cmdClearAll.Enabled = true;
                cmdGenPDFPrgBarcode.Enabled = true;
                btnSave.Enabled = true;
            }

            // Only when there are neither items nor a delay are Clear and Save turned off; the
            // state of Generate is left as it was.
            if (!(listCount > 0 || txtDelay.Text.Trim() != ""))
            {
                cmdClearAll.Enabled = false;
                btnSave.Enabled = false;
            }


        }

        /// <summary>
        /// Called when a source list gets focus or selection: adding becomes possible, while
        /// removing and reordering wait until a format item is selected.
        /// </summary>
        public void clearStatus()
        {
            btnAdd.Enabled = true;
            btnRemove.Enabled = false;
            cmdUP.Enabled = false;
            cmdDOWN.Enabled = false;
        }

        /// <summary>
        /// Removes the selected format item. Before removing it, Config.xml in the program's home
        /// folder is read so the form can follow the item: a field whose entry belongs to another
        /// document switches the document selection, and a separator entry can turn on the show-all
        /// separators state.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            //Logic to delete datafield to datafromat
            ListBox lst = ((ListBox)this.Controls["lstDataFormat"]);
            ArrayList lstItems = new ArrayList();

            if (lst.DataSource != null)
                lstItems = lst.DataSource as ArrayList;

            // Nothing is selected, so there is nothing to remove.
            int indx = lstDataFormat.SelectedIndex;
            if (indx < 0)
                return;

            try
            {
                string itemValue = lstDataFormat.SelectedValue.ToString();
                string configFilename = objConfigReader.getHomePath() + "Config.xml";

                if (!System.IO.File.Exists(configFilename))
                {
                    System.Windows.Forms.MessageBox.Show("Configuration file not found.Try reinstalling Configuration Utility", Constants.APP_TITLE);
                }

                XmlDocument xdoc = new XmlDocument();

                xdoc.Load(configFilename);

                XmlNode rootNode = xdoc.SelectSingleNode("//ProgConfig");

                if (rootNode != null)
                {


                    // Values starting with H or F are looked up under the Fields node, and values
                    // starting with S under the Seperators node; any other value skips the lookup
                    // and is just removed.
                    if ((itemValue.StartsWith("H") || itemValue.StartsWith("F")) && rootNode["Fields"] != null)
                    {

                        XmlNodeList nodesList = rootNode["Fields"].ChildNodes;
                        foreach (XmlNode nodefound in nodesList)
                        {
                            // Comment nodes have no attributes, so they are skipped before the
                            // attributes are read.
                            if (nodefound.NodeType != XmlNodeType.Comment)
                            {
                                if (nodefound.Attributes["value"].Value.ToString() == itemValue)
                                {
                                    // The document switches only when the entry's id differs from
                                    // the current one; the field list is repopulated for that id
                                    // before the combo changes.
                                    if (!(nodefound.Attributes["id"].Value.ToString().Equals(cmbDocSelec.SelectedValue.ToString())))
                                    {

                                        lstAvailableFields.DataSource = null;
                                        // populateDataFields must precede BindAvailableFileds;
                                        // setting SelectedValue afterwards also raises
                                        // cmbDocSelec_SelectedIndexChanged, which loads the same
                                        // id again.
                                        objConfigReader.populateDataFields(nodefound.Attributes["id"].Value.ToString());
                                        BindAvailableFileds();
                                        cmbDocSelec.SelectedValue = nodefound.Attributes["id"].Value.ToString();
                                        break;

                                    }

                                }
                            }
                        }
                    }
                    else if (itemValue.StartsWith("S") && rootNode["Seperators"] != null)
                    {
                        XmlNodeList nodesList = rootNode["Seperators"].ChildNodes;
                        foreach (XmlNode nodefound in nodesList)
                        {
                            if (nodefound.NodeType != XmlNodeType.Comment)
                            {
                                if (nodefound.Attributes["value"].Value.ToString() == itemValue)
                                {

                                    // bLoadAll becomes true when the entry's ShowAlways attribute
                                    // is "false"; checking chkShowAll then raises
                                    // chkShowAll_CheckedChanged if its state changes, which
                                    // rebinds the separator list.
                                    objConfigReader.bLoadAll = nodefound.Attributes["ShowAlways"].Value.Equals("false");
                                    enableButtons();
                                    if (objConfigReader.bLoadAll) {
                                        chkShowAll.Checked = true;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Unable to read configuration file.Please re-install application", Constants.APP_TITLE);
            }
            // The item is removed from the same bound ArrayList whose index was read above, so the
            // index still matches.
            lstItems.RemoveAt(indx);
            lst.DataSource = null;
            // Bound as a new list: Mono keeps the binding position of the old one, which can now
            // lie past its end and makes the rebinding throw.
            lst.DataSource = new ArrayList(lstItems);
            lst.DisplayMember = "DisplayName";
            lst.ValueMember = "ValueName";
            // The selection stays at the same index, or moves to the new last item. Example:
            // removing index 3 of 4 leaves 3 items, 3 is not below 3, so index 2 is selected;
            // removing the only item selects -1.
            if ( indx < lstDataFormat.Items.Count)
                lstDataFormat.SelectedIndex = indx;
            else
                lstDataFormat.SelectedIndex = lstDataFormat.Items.Count -1;
            

            // With nothing left selected, the date list is unbound so it shows no formats for a
            // removed item.
            if (lstDataFormat.SelectedIndex < 0 && lstDateFormat.Items.Count > 0)
            {
                lstDateFormat.DataSource = null;
            }
          
            enableButtons();
        }
        /// <summary>
        /// Builds the raw string: PluginId, MenuId and Prefix, then each format item's ValueName in
        /// list order, then global settings, Suffix, an optional delay command and EOC. Example: a
        /// field F-value with format f followed by a separator S gives the start codes, then
        /// F-value, f, S, the settings codes and Suffix. Callers run validateDelay first, as
        /// cmdGenPDFPrgBarcode_Click does.
        /// </summary>
        public bool UpdateBarcode()
        {
            //Create a binary string for the marked items
            short i = 0;
            string data = "", delay ="",delayValue = "";

            data = objConfigReader.PluginId + objConfigReader.MenuId + objConfigReader.Prefix;
            if (lstDataFormat.Items.Count > 0)
            {
                for (i = 0; i <= lstDataFormat.Items.Count - 1; i++)
                {
                    // Items are read from the ListBox itself, so the order matches what the user
                    // sees after any move.
                    ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstDataFormat.Items[i];
                    
                            data += item.ValueName.ToString();

                        // A format is added only for field values starting with F or H whose
                        // SelectedFormat is not "N"; separators and unformatted fields contribute
                        // just their ValueName.
                        if (item.SelectedFormat.ToString() != "N" && (item.ValueName.StartsWith("F") || item.ValueName.StartsWith("H")))
                        {
                            data += item.SelectedFormat.ToString();

                        }
                    
                }
            }




            // The settings codes come after the format items and before Suffix.
            data += AppendGlobalSettings();

            data += objConfigReader.Suffix; 

            // The delay is written only when there is delay text and a real separator is chosen
            // (index above 0).
            if (txtDelay.Text.Trim() != "" && cmbSeparator.SelectedIndex > 0)
            {
                ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)cmbSeparator.Items[cmbSeparator.SelectedIndex];
                // The first character of the separator's ValueName is dropped and the rest follows
                // CharID in the delay command.
                delayValue = item.ValueName.ToString(); 
                if (delayValue.Length > 0)
                    delayValue = delayValue.Remove(0, 1);
                // The device counts in units of 5 ms: 250 ms gives 250 / 5 = 50, so the command
                // holds DelayCmd, "50", SBC, CharID and the separator remainder.
                int delayCount = Convert.ToInt32(txtDelay.Text.Trim()) / 5;
                delay = objConfigReader.DelayCmd + delayCount.ToString() + objConfigReader.SBC + objConfigReader.CharID + delayValue;
                // data always holds at least the start codes and the settings codes here, so SBC
                // is added between it and the delay command.
                if (data != "")
                {
                    data += objConfigReader.SBC;
                }

            }
            // The Aztec parameters are set the same way on every build.
            BCE_AztecParams aztecParams = new BCE_AztecParams(0, 0, 1, 0);
            ezc.AztecParams = aztecParams;

            // The final string is data, then the delay command (empty when no delay is set), then
            // EOC; Tag keeps the same string on the control.
            ezc.RawData = data + delay + objConfigReader.EOC;
            ((Control)ezc).Tag = ezc.RawData;
            // Always returns true, so the print dialog opens whenever validation has passed.
            return true;
        }

        /// <summary>
        /// Returns five codes in a fixed order: dump, prefix IDs, error beep, NONE append,
        /// validation. Each codes one checkbox, so the result is always 15 characters. Example: all
        /// unchecked gives "G00G02G04G08G06", and checking only the error beep gives
        /// "G00G02G05G08G06".
        /// </summary>
        private string AppendGlobalSettings()
        {
            string strGlobalSettings = "";

            if (cbDumpField.Checked)
            {
                strGlobalSettings = "G01";
            }
            else
            {
                strGlobalSettings = "G00";
            }
            if (cbPrefixDataElement.Checked)
            {
                strGlobalSettings += "G03";
            }
            else
            {
                strGlobalSettings += "G02";
            }

            if (cbEnableErrorBeep.Checked)
            {
                strGlobalSettings += "G05";
            }
            else
            {
                strGlobalSettings += "G04";
            }
            if (cbEnableNone.Checked)
            {
                strGlobalSettings += "G09";
            }
            else
            {
                strGlobalSettings += "G08";
            }
            if (cbEnableValidation.Checked)
            {
                strGlobalSettings += "G07";
            }
            else
            {
                strGlobalSettings += "G06";
            }
            return strGlobalSettings;
        }


        /// <summary>
        /// Writes the chosen date format onto the selected format item. The item is the same object
        /// held by the bound list, so no rebind is needed. Ctrl-click clears the choice and stores
        /// "N".
        /// </summary>
        private void lstDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (lstDateFormat.SelectedIndex != -1)
            {

                int modifyDateFormat = lstDateFormat.SelectedIndex;

                string modifiedDateFormatValue = lstDateFormat.SelectedValue.ToString();

                // A format can be set only while a format item is selected; picking a date format
                // right after choosing a source item changes nothing here, and Add_field reads the
                // choice when adding.
                if ( lstDataFormat.SelectedIndex != -1 && lstDateFormat.Items.Count > 0)
                {

                    ArrayList  lstItems = new ArrayList();

                    if (lstDataFormat.DataSource != null)
                        lstItems = lstDataFormat.DataSource as ArrayList;

                    ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[lstDataFormat.SelectedIndex];

                    if (item.LinkFields != null && item.LinkFields != "N" && lstDateFormat.SelectedValue != null)
                    {
                        // Holding Ctrl while clicking clears the format; setting SelectedIndex to
                        // -1 raises this handler again, which then returns because nothing is
                        // selected.
                        if (Control.ModifierKeys != Keys.Control)
                        {
                            item.SelectedFormat = lstDateFormat.SelectedValue.ToString();
                        }
                        else
                        {
                            item.SelectedFormat = "N";
                            lstDateFormat.SelectedIndex = -1;
                        }
                    }
                    else if (item.LinkFields != null && item.LinkFields != "N" && lstDateFormat.SelectedValue == null)
                    {
                        item.SelectedFormat = "N";

                    }
                    lstDataFormat.DisplayMember = "DisplayName";
                    lstDataFormat.ValueMember = "ValueName";

                }
            }

        }

        /// <summary>
        /// When a format item is selected, it loads that item's date formats and shows its stored
        /// format, or unbinds the date list for unlinked items. It then restores isTobehandled and
        /// refreshes the buttons.
        /// </summary>
        private void lstDataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

            ArrayList lstItems = new ArrayList();

            if (lstDataFormat.DataSource != null)
                lstItems = lstDataFormat.DataSource as ArrayList;

            if (lstDataFormat.SelectedIndex != -1)
            {

                ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[lstDataFormat.SelectedIndex];

                // The link set is found again from the item's ValueName through
                // getLinkFieldFromValue rather than from the stored LinkFields.
                if (item.LinkFields != "N" && item.LinkFields != null && item.LinkFields != "")
                {
                    string strItem2Get = objConfigReader.getLinkFieldFromValue(item.ValueName);

                    if (strItem2Get != null && strItem2Get != "")
                    {
                                // BindDateFormatFields detaches both list handlers while binding,
                                // so this handler is not re-entered.
                                objConfigReader.populateDateFields(strItem2Get);
                                BindDateFormatFields();
                                if (item.SelectedFormat != "N")
                                {
                                    // Selecting the stored value raises
                                    // lstDateFormat_SelectedIndexChanged, which writes the same
                                    // format back onto the item.
                                    lstDateFormat.SelectedValue = item.SelectedFormat;
                                }
                                else
                                {
                                    lstDateFormat.SelectedItems.Clear();
                                }
                }
                }
                else
                {
                    
                    
                        lstDateFormat.DataSource = null;
                        lstDateFormat.SelectedItems.Clear();
                    
                }
                // Restored here so the source-list handlers work again after any path that left it
                // false.
                isTobehandled = true;
                enableButtons();
            }
        }



        //Display tool tiptextevent handler for droplist
        private void lstDataFormat_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip shows the full text of the row under the pointer. The row is the
            // pointer's Y divided by the item height, plus the first visible row: with 16-pixel
            // rows, Y = 40 and TopIndex = 3, 40 / 16 = 2 and the row is 5. Any exception, such as
            // an unbound list, is caught and ignored.
            try
            {
                ListBox lst = (ListBox)sender;

                int index = -1;

                ArrayList lstItems = new ArrayList();

                if (lst.DataSource != null)
                    lstItems = (ArrayList)lst.DataSource;

                if (lst.Items.Count > 0)
                {
                    if (lst.ItemHeight != 0)
                    {
                        index = (e.Y / lst.ItemHeight);

                        index += lst.TopIndex;
                    }
                    if (index >= 0 && index < lst.Items.Count)
                    {
                        ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[index];
                        // The text is set only when it changes, so moving within one row does not
                        // reset the tooltip on every mouse event.
                        if (String.Compare(this.listtoolTip.GetToolTip(lst), item.DisplayName.ToString()) != 0)
                        {
                            this.listtoolTip.SetToolTip(lst, item.DisplayName.ToString());
                        }
                    }
                    else
                    {
                        // Past the last item the tooltip is hidden.
                        this.listtoolTip.Hide(lst);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        //Display tool tiptextevent handler for list
        private void lstAvailableFields_MouseMove(object sender, MouseEventArgs e)
        {

            // Same row-under-pointer tooltip as lstDataFormat_MouseMove, applied to the data field
            // list.
            try
            {
                ListBox lst = (ListBox)sender;

                int index = -1;

                ArrayList lstItems = new ArrayList();

                if (lst.DataSource != null)
                    lstItems = (ArrayList)lst.DataSource;

                if (lst.Items.Count > 0)
                {
                    if (lst.ItemHeight != 0)
                    {
                        index = (e.Y / lst.ItemHeight);

                        index += lst.TopIndex;
                    }
                    if (index >= 0 && index < lst.Items.Count)
                    {
                        ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[index];
                        if (String.Compare(this.listtoolTip.GetToolTip(lst), item.DisplayName.ToString()) != 0)
                        {
                            this.listtoolTip.SetToolTip(lst, item.DisplayName.ToString());
                        }
                    }
                    else
                    {
                        this.listtoolTip.Hide(lst);
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Asks before clearing the whole configuration. The condition proceeds when there are
        /// format items, a chosen separator or delay text. Example: an empty list with only "250"
        /// typed in the delay box still asks.
        /// </summary>
        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (!(!(lstDataFormat.Items.Count > 0) && !(cmbSeparator.Text != "-- Select One --") && !(txtDelay.Text != "")))
            {
                result = MessageBox.Show("Are you sure you want to clear the selected configuration?", Constants.APP_TITLE, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    //Clear Datasource
                    lstDataFormat.DataSource = null;
                    // The date list is emptied only when no data field is selected, so a field's
                    // own date formats stay in place.
                    if (lstAvailableFields.SelectedIndex < 0)
                    {
                        if (lstDateFormat.Items.Count > 0)
                            lstDateFormat.DataSource = null;
                        lstDateFormat.ClearSelected();
                    }

                    cmbSeparator.Text = "-- Select One --";
                    txtDelay.Text = "";
                    // Clearing the status text also forgets the loaded file path, so the next save
                    // asks for a filename.
                    lblStatus.Text = "";
                    lblStatus.Visible = false;
                    // Unchecking the boxes raises their CheckedChanged handlers, which store
                    // "False" in GlobalSettings.
                    cbDumpField.Checked = false;
                    cbEnableErrorBeep.Checked = false;
                    cbEnableValidation.Checked = false;
                    cbPrefixDataElement.Checked = false;
                    cbEnableNone.Checked = false;
                    objConfigReader.bLoadAll = false;
                    objConfigReader.bShowAll = false;
                }
                // Runs whether or not the user confirmed, so the buttons match the current state
                // either way.
                enableButtons();
            }
        }

        //Moving the selected items to DOWN position
        private void cmdDOWN_Click_1(object sender, EventArgs e)
        {

            // Moves the selected format item one place down; MoveSelectedItemDown ignores the last
            // item and an empty selection.
            MoveSelectedItemDown(lstDataFormat);

        }

        /// <summary>
        /// Swaps the selected item with the one above it in the bound ArrayList, rebinds and
        /// selects the moved item. Example: pos 2 in [A,B,C] gives [A,C,B] with index 1 selected.
        /// Nothing happens at pos 0 or with no selection.
        /// </summary>
        private void MoveSelectedItemUp(ListBox Box)
        {
            int pos = Box.SelectedIndex;
            ArrayList boxItems = new ArrayList();
            if (Box.DataSource != null)
                boxItems = Box.DataSource as ArrayList;
            if (boxItems.Count > 0)
            {
                if (pos > 0)
                {
                    ConfigReader.GenericDataFields tmpItem = (ConfigReader.GenericDataFields)boxItems[pos];
                    boxItems.RemoveAt(pos);
                    boxItems.Insert(pos - 1, tmpItem);
                    //Rebind
                    Box.DataSource = null;
                    // The rebind uses the same ArrayList, and nulling DataSource first forces the
                    // refresh.
                    Box.DataSource = boxItems;
                    Box.DisplayMember = "DisplayName";
                    Box.ValueMember = "ValueName";
                    //reselect item
                    Box.SelectedIndex = (pos - 1);
                }
            }

        }

        private void MoveSelectedItemDown(ListBox Box)
        {
            // Mirror of MoveSelectedItemUp: pos must lie between 0 and Count - 2. Example: pos 0
            // in [A,B,C] gives [B,A,C] with index 1 selected.
            int pos = Box.SelectedIndex;
            ArrayList boxItems = new ArrayList();
            if (Box.DataSource != null)
                boxItems = Box.DataSource as ArrayList;
            if (boxItems.Count > 0)
            {
                if (pos > -1 && pos < boxItems.Count - 1)
                {
                    ConfigReader.GenericDataFields tmpItem = (ConfigReader.GenericDataFields)boxItems[pos];
                    boxItems.RemoveAt(pos);
                    boxItems.Insert(pos + 1, tmpItem);
                    //Rebind
                    Box.DataSource = null;
                    Box.DataSource = boxItems;
                    Box.DisplayMember = "DisplayName";
                    Box.ValueMember = "ValueName";
                    //reselect item
                    Box.SelectedIndex = (pos + 1);
                }
            }


        }

        //Move selected items to UP position
        private void cmdUP_Click_1(object sender, EventArgs e)
        {
            MoveSelectedItemUp(lstDataFormat);
        }

        //Validating the Delay
        private bool validateDelay()
        {
            // Returns true when no delay is set, or when a separator is chosen and the delay is a
            // multiple of 5 from 5 to 5000. Examples: 250 passes; 252, 0 and 5005 fail. An empty
            // box with a chosen separator leaves delay at 0 and also fails.
            int delay = 0;

            if (cmbSeparator.SelectedIndex > 0 &&
                txtDelay.Enabled == true)
            {
                // Non-numeric text fails here, before the range check.
                if (txtDelay.Text.Trim() != "" &&
                    !int.TryParse(txtDelay.Text.Trim(), out delay))
                {
                    MessageBox.Show("Delay should be a multiple of 5ms and not greater than 5000ms",
                                    Constants.APP_TITLE);
                    txtDelay.Focus();
                    return false;
                }
                else if (delay % 5 == 0 &&
                         delay <= 5000 &&
                         delay > 0)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Delay should be a multiple of 5ms and not greater than 5000ms",
                                    Constants.APP_TITLE);
                    txtDelay.Focus();
                    return false;
                }
            }
            else if (txtDelay.Text.Trim() != "")
            {
                MessageBox.Show("Please select separator to configure the delay",
                                Constants.APP_TITLE);
                cmbSeparator.Focus();
                return false;
            }
            return true;
        }

        //Generating the barcode
        private void cmdGenPDFPrgBarcode_Click(object sender, EventArgs e)
        {
            // Validation comes first, so UpdateBarcode can convert the delay text without a parse
            // failure.
            if (!validateDelay())
                return;

            // If creating the control fails, ezc stays null, the message is shown, and the next
            // click tries again.
            if (ezc == null)
            {
                try
                {
                    ezc = new HHP.DataCollection.EZConfig.EZConfigControl();
                    ezc.Compression = 0;
                    ezc.Encryption = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to load. Re-installing the application may help.", Constants.APP_TITLE);
                    return;
                }


            }
            // Clear runs before each build, so data from the previous barcode does not carry over.
            ezc.Clear();

            if ( UpdateBarcode() )
            {
                try
                {
                    // The print dialog is modal with this form as owner, and it is disposed once
                    // it closes.
                    FrmPrint frmPrintService = new FrmPrint(ezc, Constants.APP_TITLE);
                    frmPrintService.ShowDialog(this);
                    frmPrintService.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to load. Re-installing the application may help.", Constants.APP_TITLE);

                }

            }

        }

        //Bind avaible fields
        private void BindAvailableFileds()
        {
            // Binds whatever populateDataFields last loaded; an empty or null list leaves
            // lstAvailableFields unbound, and its callers null the DataSource beforehand.
            try
            {
                ArrayList dataFieldNames = objConfigReader.ManageDataFields;
                if (dataFieldNames != null && dataFieldNames.Count > 0)
                {

                    lstAvailableFields.DataSource = dataFieldNames;
                    lstAvailableFields.DisplayMember = "DisplayName";
                    lstAvailableFields.ValueMember = "ValueName";

                }

            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show("Unable to read configuration file.Please re-install application", Constants.APP_TITLE);
            }

        }

        private void BindDocuments()
        {
            try
            {
                // The document list is bound with its change handler detached, so binding does not
                // trigger a second load of the data fields.
                ArrayList docTypes = objConfigReader.ManageDocuments;
                if (docTypes != null)
                {
                    cmbDocSelec.SelectedIndexChanged -= cmbDocSelec_SelectedIndexChanged;
                    cmbDocSelec.DataSource = docTypes;
                    cmbDocSelec.DisplayMember = "DisplayName";
                    cmbDocSelec.ValueMember = "ValueName";
                    cmbDocSelec.SelectedIndexChanged += cmbDocSelec_SelectedIndexChanged;
                }
            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show("Unable to read configuration file.Please re-install application", Constants.APP_TITLE);
            }
        }

        //Bind Seperators

        private void BindSeperatorFields()
        {
            try
            {
                // Unlike the data field list, the separator list is bound even when it is empty.
                ArrayList seperatorFieldNames = objConfigReader.ManageSeperatorField;
                if (seperatorFieldNames != null)
                {
                    lstMultiSeparators.DataSource = seperatorFieldNames;
                    lstMultiSeparators.DisplayMember = "DisplayName";
                    lstMultiSeparators.ValueMember = "ValueName";

                }
            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show("Unable to read configuration file.Please re-install application", Constants.APP_TITLE);
            }


        }



        //Bind DateFormat

        private void BindDateFormatFields()
        {
            try
            {
                // Binds the date formats that populateDateFields last loaded and clears the
                // first-item selection that binding makes; an empty set unbinds the list instead.
                ArrayList dfFields = objConfigReader.ManageDateFormat;
                if (dfFields != null && dfFields.Count > 0)
                {
                   

                    //remove the incoming event values to avoid exceptions
                    lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;
                    lstDateFormat.SelectedIndexChanged -= lstDateFormat_SelectedIndexChanged;
                    lstDateFormat.DataSource = null;
                    lstDateFormat.DataSource = dfFields;
                    lstDateFormat.SelectedItems.Clear();
                    lstDateFormat.ClearSelected();
                    lstDateFormat.DisplayMember = "DisplayName";
                    lstDateFormat.ValueMember = "ValueName";
                    lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;
                    lstDateFormat.SelectedIndexChanged += lstDateFormat_SelectedIndexChanged;
                }
                else
                {
                    lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;
                    lstDateFormat.DataSource = null;
                    lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;
                }

            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show("Unable to read configuration file.Please re-install application", Constants.APP_TITLE);
            }
        }

        /// <summary>
        /// To clear the selected dateformat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstDateFormat_DoubleClick(object sender, EventArgs e)
        {

            // Double-clicking a date format clears it. The owning list is chosen in order:
            // available fields, separators, then the format list. That list's selected item gets
            // SelectedFormat "N", and the date selection is cleared.
            ListBox lstSelected = null;


            if (lstAvailableFields.SelectedIndex != -1)
            {
                lstSelected = lstAvailableFields;
            }
            else if (lstMultiSeparators.SelectedIndex != -1)
            {
                lstSelected = lstMultiSeparators;
            }
            else if (lstDataFormat.SelectedIndex != -1)
            {
                lstSelected = lstDataFormat;
            }
            //remove the incoming event values to avoid exceptions
            lstDataFormat.SelectedIndexChanged -= lstDataFormat_SelectedIndexChanged;
            // All four selection handlers are detached, so clearing the date selection and
            // rebinding the owner do not set off each other's resets.
            lstAvailableFields.SelectedIndexChanged -= lstAvailableFields_SelectedIndexChanged;
            lstMultiSeparators.SelectedIndexChanged -= lstMultiSeparators_SelectedIndexChanged;
            lstDateFormat.SelectedIndexChanged -= lstDateFormat_SelectedIndexChanged;
            if (lstDateFormat.SelectedIndex != -1 && lstSelected != null)
            {
                lstDateFormat.SelectedIndex = -1;


                ArrayList lstItems = new ArrayList();

                if (lstSelected.DataSource != null)
                {
                    lstItems = lstSelected.DataSource as ArrayList;
                    if (lstSelected.SelectedIndex != -1)
                    {
                        ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[lstSelected.SelectedIndex];
                        item.SelectedFormat = "N";

                        lstSelected.DisplayMember = "DisplayName";
                        lstSelected.ValueMember = "ValueName";
                        // The same ArrayList is assigned back after the format change.
                        lstSelected.DataSource = lstItems;
                    }
                }
            }


            // Cleared again so the list shows no chosen format once the handlers come back.
            lstDateFormat.SelectedIndex = -1;

            //rebind the incoming event values to avoid incomplete work
            lstDataFormat.SelectedIndexChanged += lstDataFormat_SelectedIndexChanged;
            lstDateFormat.SelectedIndexChanged += lstDateFormat_SelectedIndexChanged;
            lstAvailableFields.SelectedIndexChanged += lstAvailableFields_SelectedIndexChanged;
            lstMultiSeparators.SelectedIndexChanged += lstMultiSeparators_SelectedIndexChanged;        


        }

     

        /// <summary>
        /// Loads a saved XML configuration through ConfigReader.loadFormats, which fills the form's
        /// controls itself and returns the delay separator text and delay value through its ref
        /// parameters.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.DefaultExt = ".xml";
                openfile.Filter = "xml(*.xml)|*.xml";
                // The dialog result is not checked; cancelling leaves an empty name, which fails
                // the existence check below.
                openfile.ShowDialog();
                string setting_strFilename = openfile.FileName;
                if (!System.IO.File.Exists(setting_strFilename))
                {
                    return;
                }
                // The extension check is case-sensitive, so a name ending in ".XML" is rejected.
                if (!openfile.FileName.EndsWith(".xml"))
                {
                    MessageBox.Show("Unable to load the file because it is either not a supported file type or the file has been corrupted.", Constants.APP_TITLE);
                    return;
                }
                string delayParsedValue = "";
                string delayValue = "";
                //Clear Datasource
                lstDateFormat.DataSource = null;
                lstDataFormat.DataSource = null;
                cmbSeparator.Text = "-- Select One --";
                txtDelay.Text = "";

                bool isFileLoades = objConfigReader.loadFormats(this, setting_strFilename, ref delayParsedValue, ref delayValue);

                if (isFileLoades)
                {

                    if (objConfigReader.bLoadAll)
                    {
                        chkShowAll.Checked = true;
                    }
                    if (lstDataFormat.Items.Count > 0)
                    {
                        // Selecting the last loaded item raises
                        // lstDataFormat_SelectedIndexChanged, which loads its date formats.
                        lstDataFormat.SelectedIndex = lstDataFormat.Items.Count - 1;
                    }
                    if (delayParsedValue != "")
                    {
                        cmbSeparator.Text = delayParsedValue;
                        txtDelay.Text = delayValue;
                    }
                    // The "Loaded " text is more than a message: btnSave_Click strips this prefix
                    // to get back the path it offers to overwrite.
                    lblStatus.Text = "Loaded " + setting_strFilename;
                    lblStatus.Visible = true;
                }
                else
                {
                    lblStatus.Text = "";
                    lblStatus.Visible = false;
                    MessageBox.Show("Unable to load the file because it is either not a supported file type or the file has been corrupted.", Constants.APP_TITLE);
                }

                enableButtons();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Operation failed", Constants.APP_TITLE);
            }
        }
        /// <summary>
        /// Saves when there are format items or delay text. If a file was loaded, it first offers
        /// to overwrite that path; otherwise, or on No, it asks for a new .xml name.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validateDelay())
                    return;
                ListBox lst = (ListBox)this.Controls["lstDataFormat"];
                string strFilename = "";
                if ((lst.Items.Count > 0 || txtDelay.Text.Trim() != ""))
                {
                    if (lblStatus.Text.Length > 0)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Do you want to replace the existing file?", Constants.APP_TITLE, MessageBoxButtons.YesNo))
                        {
                            // The path comes back from the status label by removing the "Loaded "
                            // prefix set in btnLoad_Click.
                            strFilename =  lblStatus.Text.Replace("Loaded ", "");
                        }
                        else
                        {
                            System.Windows.Forms.SaveFileDialog newFile = new System.Windows.Forms.SaveFileDialog();
                            newFile.AddExtension = true;
                            newFile.DefaultExt = ".xml";
                            newFile.Filter = "xml(*.xml)|*.xml";
                            newFile.FileName = Constants.IDS_SAVE_FILE_NAME;     
                            // Cancelling the dialog leaves without saving and keeps the status
                            // label as it was.
                            if (newFile.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            if (!newFile.FileName.EndsWith(".xml"))
                            {
                                MessageBox.Show("Unable to save file in the specified format.", Constants.APP_TITLE);
                                return;
                            }
                            strFilename = newFile.FileName;
                        }
                        lblStatus.Text = "";
                        lblStatus.Visible = false;


                    }
                    else
                    {
                        System.Windows.Forms.SaveFileDialog newFile = new System.Windows.Forms.SaveFileDialog();
                        newFile.AddExtension = true;
                        newFile.DefaultExt = ".xml";
                        newFile.Filter = "xml(*.xml)|*.xml";
                        newFile.FileName = Constants.IDS_SAVE_FILE_NAME;

                        if (newFile.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        if (!newFile.FileName.EndsWith(".xml"))
                        {
                            MessageBox.Show("Unable to save file in the specified format.", Constants.APP_TITLE);
                            return;
                        }

                        strFilename = newFile.FileName;
                    }
                    // The status is cleared after a name is chosen, so a later save asks for a
                    // filename again.
                    lblStatus.Text = "";
                    lblStatus.Visible = false;
                    // saveFormats reads the form's controls; the separator text and trimmed delay
                    // are passed alongside.
                    objConfigReader.saveFormats(this, strFilename, cmbSeparator.Text, txtDelay.Text.Trim());

                }
                else
                {
                    MessageBox.Show("Unable to save file in the specified format.", Constants.APP_TITLE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to save file in the specified format.", Constants.APP_TITLE);
            }
        }
        /// <summary>
        /// Offers to save on close when there are format items, or when a separator and delay are
        /// both set. The close goes ahead whatever the answer or the save result, since e.Cancel is
        /// never set.
        /// </summary>
        private void frmMain_Exit(object sender, FormClosingEventArgs e)
        {
            //Save the changes when data format has some values or a delay is configured
            if ((lstDataFormat.Items.Count > 0 || (cmbSeparator.Text != "-- Select One --" && txtDelay.Text.Trim() != "")))
            {
                DialogResult result = MessageBox.Show("Do you want to save the current configuration?", Constants.APP_TITLE, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // btnSave_Click gets null event args, which it does not use.
                    btnSave_Click(sender, null);
                }
                }
        }

        /// <summary>
        /// The checkbox state is copied to bShowAll and the separator list is rebound through
        /// ConfigReader to match.
        /// </summary>
        public void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
                objConfigReader.bShowAll = chkShowAll.Checked;
                objConfigReader.bindAllSeparators(lstMultiSeparators);

        }

        


        /// <summary>
        /// Reloads the data field list for the newly chosen document id; the list is unbound first,
        /// so a document with no fields leaves it empty.
        /// </summary>
        private void cmbDocSelec_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstAvailableFields.DataSource = null;
            objConfigReader.populateDataFields(cmbDocSelec.SelectedValue.ToString());
            BindAvailableFileds();
        }

        /// <summary>
        /// Unlike the list tooltips, this one shows the selected document's full name wherever the
        /// pointer is over the combo.
        /// </summary>
        private void cmbDocSelec_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                ComboBox lst = (ComboBox)sender;

                int index = -1;

                ArrayList lstItems = new ArrayList();

                if (lst.DataSource != null)
                    lstItems = (ArrayList)lst.DataSource;

                if (lst.Items.Count > 0)
                {
                    index = lst.SelectedIndex;
                    if (index >= 0 && index < lst.Items.Count)
                    {
                        ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[index];
                        if (String.Compare(this.listtoolTip.GetToolTip(lst), item.DisplayName.ToString()) != 0)
                        {
                            this.listtoolTip.SetToolTip(lst, item.DisplayName.ToString());
                        }
                    }
                    else
                    {
                        this.listtoolTip.Hide(lst);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the help document from the program's home folder at the delays bookmark, or
        /// reports the missing file. Any failure while starting or driving the word processor is
        /// reported with ERR_WORDFAIL.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                object fileName = objConfigReader.getHomePath() + Constants.HELP_DOCUMENT;
                if (System.IO.File.Exists(fileName.ToString()))
                {
                    OpenDocumentAndGotoBookmark(fileName, "Inserting_Delays");

                }
                else
                {
                    MessageBox.Show(Constants.ERR_FILE_NOT_FOUND, Constants.APP_TITLE);
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(Constants.ERR_WORDFAIL, Constants.APP_TITLE);

            }
        }

        /// <summary>
        /// Makes the word processor visible, opens the file, activates it and selects the named
        /// bookmark. If StartWordApplication returns null, the first member access throws and
        /// linkLabel1_LinkClicked shows its error.
        /// </summary>
        private void OpenDocumentAndGotoBookmark(object objFileName, string strBookmarkname)
        {

            Microsoft.Office.Interop.Word.Application wordApp = this.StartWordApplication();
            wordApp.Visible = true;

            object readOnly = true;
            object oMissing = System.Type.Missing;
            Microsoft.Office.Interop.Word.Document doc = wordApp.Documents.Open(ref objFileName, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref readOnly, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing);

            doc.Activate();

            //Returns a dictionary of all the Bookmarks in the document.
            Dictionary<string, Microsoft.Office.Interop.Word.Bookmark> bookmarks =
                this.GetDocumentBookmarks(doc);

            // If the bookmark is not found, the document stays open at its start.
            if (bookmarks.ContainsKey(strBookmarkname))
            {
                Microsoft.Office.Interop.Word.Bookmark bookmark = bookmarks[strBookmarkname];
                bookmark.Select();
            }

            bookmarks.Clear();
            doc = null;
            wordApp = null;
        }

        /// <summary>
        /// Returns all the bookmarks of the document, keyed by name.
        /// </summary>
        private Dictionary<string, Microsoft.Office.Interop.Word.Bookmark> GetDocumentBookmarks(Microsoft.Office.Interop.Word.Document doc)
        {
            // Assigning by name rather than with Add means a repeated name keeps the last bookmark
            // instead of throwing.
            Dictionary<string, Microsoft.Office.Interop.Word.Bookmark> bookmarks = new Dictionary<string, Microsoft.Office.Interop.Word.Bookmark>();
            foreach (Microsoft.Office.Interop.Word.Bookmark bookmark in doc.Bookmarks)
            {
                bookmarks[bookmark.Name] = bookmark;
            }
            return bookmarks;
        }
        private Microsoft.Office.Interop.Word.Application StartWordApplication()
        {
            // The as-cast returns null when StartApplication returns null or an object of another
            // type.
            return this.StartApplication("WINWORD", "Word.Application") as Microsoft.Office.Interop.Word.Application;
        }

        /// <summary>
        ///This function will check if a process is already running or start a new application instance
        /// and return the appropriate instance of the object.
        /// </summary>
        /// <param name="processName">The name of the process to check if already running.</param>
        /// <param name="applicationName">The class name of the application instance to instantiate.</param>
        /// <returns>The application instance object.</returns>
        private object StartApplication(string processName, string applicationName)
        {
            // Reuses a running instance when a process of that name exists, otherwise creates one
            // from the ProgID. Any exception, including GetActiveObject failing, is caught, and
            // then null is returned without trying to create one.
            object returnObject = null;

            try
            {
                if (System.Diagnostics.Process.GetProcessesByName(processName).Length > 0)
                {
                    returnObject = Marshal.GetActiveObject(applicationName);
                }

                // Also covers the case where the process runs but no active object was returned.
                if (returnObject == null)
                {
                    Type oType = Type.GetTypeFromProgID(applicationName);
                    returnObject = Activator.CreateInstance(oType);
                }
            }
            catch (System.Exception)
            {
            }

            return returnObject;
        }

        

        private void txtDelay_TextChanged(object sender, EventArgs e)
        {
            // Re-evaluating buttons on every keystroke lets a delay alone enable Save and Clear.
            enableButtons();
        }

        private void cbDumpField_CheckedChanged(object sender, EventArgs e)
        {
            // GlobalSettings holds the state as the text "True" or "False"; AppendGlobalSettings
            // reads the checkboxes directly instead.
            GlobalSettings.EnableDump = cbDumpField.Checked.ToString();
        }

        private void cbPrefixDataElement_CheckedChanged(object sender, EventArgs e)
        {
            GlobalSettings.PrefixID = cbPrefixDataElement.Checked.ToString();
        }

        private void cbEnableErrorBeep_CheckedChanged(object sender, EventArgs e)
        {
            GlobalSettings.EnableErrorBeep = cbEnableErrorBeep.Checked.ToString();
        }

        private void cbEnableValidation_CheckedChanged(object sender, EventArgs e)
        {
            GlobalSettings.EnableValidation = cbEnableValidation.Checked.ToString();
        }

        //Drag and Drop functionality with datafields and eors to dataformat
        private void lstDataFormat_DragOver(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a copy; the dropped data itself is never read.
            e.Effect = DragDropEffects.Copy;
        }

        private void lstDataFormat_DragDrop(object sender, DragEventArgs e)
        {
            // The drop adds whatever is currently selected in a source list, which the MouseDown
            // handlers select before starting the drag.
            Add_field();
            enableButtons(); 
        }

        private void lstAvailableFields_MouseDown(object sender, MouseEventArgs e)
        {
            try 
            {
                
                // Only a single left click starts a drag. The selection handler is called directly
                // so the date list and the other lists are updated before DoDragDrop, which runs
                // until the drop ends.
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    if (0 == lstAvailableFields.Items.Count) return;
                    this.lstAvailableFields_SelectedIndexChanged(sender, e);
                    if (lstAvailableFields.SelectedIndex != -1)
                    {
                        // The drag payload is just the item's text, used only to carry the
                        // operation.
                        string dataString = lstAvailableFields.SelectedItem.ToString();
                        lstAvailableFields.DoDragDrop(dataString, DragDropEffects.Copy);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void lstMultiSeparators_MouseMove(object sender , MouseEventArgs e)
        {


            // Starts a drag under the same conditions as lstMultiSeparators_MouseDown_1, then
            // shows the row tooltip computed as in lstDataFormat_MouseMove.
            try
            {
                //for dragdrop
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    if (0 == lstMultiSeparators.Items.Count) return;
                    this.lstMultiSeparators_SelectedIndexChanged(sender, e);
                    if (lstMultiSeparators.SelectedIndex != -1)
                    {
                        string dataString = lstMultiSeparators.SelectedItem.ToString();
                        lstMultiSeparators.DoDragDrop(dataString, DragDropEffects.Copy);
                    }
                }

                //for tool tips
                ListBox lst = (ListBox)sender;

                int index = -1;

                ArrayList lstItems = new ArrayList();

                if (lst.DataSource != null)
                    lstItems = (ArrayList)lst.DataSource;

                if (lst.Items.Count > 0)
                {
                    if (lst.ItemHeight != 0)
                    {
                        index = (e.Y / lst.ItemHeight);

                        index += lst.TopIndex;
                    }
                    if (index >= 0 && index < lst.Items.Count)
                    {
                        ConfigReader.GenericDataFields item = (ConfigReader.GenericDataFields)lstItems[index];
                        if (String.Compare(this.listtoolTip.GetToolTip(lst), item.DisplayName.ToString()) != 0)
                        {
                            this.listtoolTip.SetToolTip(lst, item.DisplayName.ToString());
                        }
                    }
                    else
                    {
                        this.listtoolTip.Hide(lst);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// Completes an in-list reorder: the item at dropIndex moves to the index selected on
        /// release. Example: [A,B,C,D] with mouse down on 1 and release on 3 removes B to give
        /// [A,C,D], then inserts at 3, giving [A,C,D,B].
        /// </summary>
        private void lstDataFormat_MouseUp(object sender, MouseEventArgs e)
        {

            try
            {
                int indx = lstDataFormat.SelectedIndex;

                if (dropIndex != -1 && indx != -1 && dropIndex != indx)
                {
                    ArrayList lstItems = new ArrayList();

                    if (lstDataFormat.DataSource != null)
                        lstItems = lstDataFormat.DataSource as ArrayList;
                    // The item is taken before RemoveAt, because removal shifts every later index
                    // down by one.
                    object obj = lstDataFormat.Items[dropIndex];
                    lstItems.RemoveAt(dropIndex);
                    lstItems.Insert(indx, obj);
                    lstDataFormat.DataSource = null;
                    lstDataFormat.DataSource = lstItems;
                    lstDataFormat.DisplayMember = "DisplayName";
                    lstDataFormat.ValueMember = "ValueName";
                    // Reset so the next mouse-up without a new mouse-down moves nothing.
                    dropIndex = -1;
                }
            }
            catch (Exception ex)
            {
            }
           
        }


        private void lstDataFormat_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the starting point of a possible in-list move; lstDataFormat_MouseUp
            // compares it with the release selection.
            dropIndex = lstDataFormat.SelectedIndex;
        }

        private void cbEnableNone_CheckedChanged(object sender, EventArgs e)
        {
            GlobalSettings.EnableNone = cbEnableNone.Checked.ToString();
        }

        private void lstAvailableFields_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing on the field list prepares Add and turns off the format-item buttons.
            clearStatus();
        }

        private void lstDataFormat_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a format item removes it by the same path as the Remove button,
            // including the Config.xml lookup.
            btnRemove_Click(sender, e);
        }

        private void lstMultiSeparators_MouseUp(object sender, MouseEventArgs e)
        {
            clearStatus();

        }

        /// <summary>
        /// Starts dragging a separator on a single left click, after running its selection handler
        /// so the other lists are cleared first.
        /// </summary>
        private void lstMultiSeparators_MouseDown_1(object sender, MouseEventArgs e)
        {
            try 
            {
               
                //for dragdrop
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    if (0 == lstMultiSeparators.Items.Count) return;
                    this.lstMultiSeparators_SelectedIndexChanged(sender, e);
                    if (lstMultiSeparators.SelectedIndex != -1)
                    {
                        string dataString = lstMultiSeparators.SelectedItem.ToString();
                        lstMultiSeparators.DoDragDrop(dataString, DragDropEffects.Copy);

                    }
                }

             

            }
            catch (Exception ex)
            {
            }
        }

        #endregion Events

        #region private Members


        /// <summary>
        /// Shared source of the field, separator, document and date-format lists, and of load and
        /// save; each populateXxx call must come before the matching ManageXxx property is read.
        /// </summary>
        private EasyAAMVAConfig.ConfigReader objConfigReader;

        private IContainer components = null;
        public Label lblDateFormat;
        public Label lblMultiSeperator;
        public Label Label1;
        public Label Label3;
        /// <summary>
        /// One tooltip serves the three lists and the document combo; each handler sets the text
        /// for its own control.
        /// </summary>
        private ToolTip listtoolTip;//tool tip handling page
        public Button btnLoad;
        public Button btnSave;
        /// <summary>
        /// Besides showing status, its text carries the path of the loaded file, which
        /// btnSave_Click reuses.
        /// </summary>
        private Label lblStatus;
        private PictureBox HoneywellLogo;
        private CheckBox chkShowAll;
        private Label label2;
        private ComboBox cmbDocSelec;
        public CheckBox cbPrefixDataElement;
        public CheckBox cbDumpField;
        public CheckBox cbEnableValidation;
        public CheckBox cbEnableErrorBeep;
        private LinkLabel linkLabel1;
        public CheckBox cbEnableNone;
        public ListBox lstDateFormat;
        public Button cmdDOWN;
        public ListBox lstMultiSeparators;
        public ListBox lstAvailableFields;
        public ListBox lstDataFormat;
        public Button btnAdd;
        public Button btnRemove;
        public Button cmdGenPDFPrgBarcode;
        public Button cmdClearAll;
        public Button cmdUP;
        private Label label6;
        /// <summary>
        /// Limited to 4 characters in InitializeComponent, so only values up to 9999 can be typed
        /// before validateDelay checks them.
        /// </summary>
        private TextBox txtDelay;
        private GroupBox groupBox1;
        private Label label7;
        private Label label4;
        /// <summary>
        /// Index 0 is the "-- Select One --" entry, which validateDelay and UpdateBarcode treat as
        /// no separator.
        /// </summary>
        private ComboBox cmbSeparator;
        private Label label5;
        private GroupBox gbGlobalSettings;

        #endregion

        #region designer
        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler this form uses. The four
        /// lists are added directly to the form, which is what makes the Controls["..."] lookups
        /// work. txtDelay and cmbSeparator sit inside groupBox1, so they are only reached through
        /// their fields. The title set here is replaced by Constants.APP_TITLE in frmMain_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lstDateFormat = new System.Windows.Forms.ListBox();
            this.cmdDOWN = new System.Windows.Forms.Button();
            this.lstMultiSeparators = new System.Windows.Forms.ListBox();
            this.lstAvailableFields = new System.Windows.Forms.ListBox();
            this.lstDataFormat = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.cmdGenPDFPrgBarcode = new System.Windows.Forms.Button();
            this.cmdClearAll = new System.Windows.Forms.Button();
            this.cmdUP = new System.Windows.Forms.Button();
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.lblMultiSeperator = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.listtoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.HoneywellLogo = new System.Windows.Forms.PictureBox();
            this.chkShowAll = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDocSelec = new System.Windows.Forms.ComboBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSeparator = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gbGlobalSettings = new System.Windows.Forms.GroupBox();
            this.cbEnableNone = new System.Windows.Forms.CheckBox();
            this.cbEnableValidation = new System.Windows.Forms.CheckBox();
            this.cbEnableErrorBeep = new System.Windows.Forms.CheckBox();
            this.cbPrefixDataElement = new System.Windows.Forms.CheckBox();
            this.cbDumpField = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.HoneywellLogo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbGlobalSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstDateFormat
            // 
            this.lstDateFormat.BackColor = System.Drawing.SystemColors.Window;
            this.lstDateFormat.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstDateFormat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDateFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstDateFormat.HorizontalScrollbar = true;
            this.lstDateFormat.ItemHeight = 16;
            this.lstDateFormat.Location = new System.Drawing.Point(371, 297);
            this.lstDateFormat.Name = "lstDateFormat";
            this.lstDateFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstDateFormat.Size = new System.Drawing.Size(279, 148);
            this.lstDateFormat.TabIndex = 5;
            this.lstDateFormat.SelectedIndexChanged += new System.EventHandler(this.lstDateFormat_SelectedIndexChanged);
            this.lstDateFormat.DoubleClick += new System.EventHandler(this.lstDateFormat_DoubleClick);
            // 
            // cmdDOWN
            // 
            this.cmdDOWN.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDOWN.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdDOWN.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdDOWN.Enabled = false;
            this.cmdDOWN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDOWN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDOWN.Location = new System.Drawing.Point(687, 110);
            this.cmdDOWN.Name = "cmdDOWN";
            this.cmdDOWN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdDOWN.Size = new System.Drawing.Size(131, 29);
            this.cmdDOWN.TabIndex = 7;
            this.cmdDOWN.Text = "Move Down";
            this.cmdDOWN.UseVisualStyleBackColor = false;
            this.cmdDOWN.Click += new System.EventHandler(this.cmdDOWN_Click_1);
            // 
            // lstMultiSeparators
            // 
            this.lstMultiSeparators.BackColor = System.Drawing.SystemColors.Window;
            this.lstMultiSeparators.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstMultiSeparators.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstMultiSeparators.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstMultiSeparators.HorizontalScrollbar = true;
            this.lstMultiSeparators.ItemHeight = 16;
            this.lstMultiSeparators.Location = new System.Drawing.Point(24, 298);
            this.lstMultiSeparators.Name = "lstMultiSeparators";
            this.lstMultiSeparators.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstMultiSeparators.Size = new System.Drawing.Size(275, 148);
            this.lstMultiSeparators.TabIndex = 1;
            this.lstMultiSeparators.SelectedIndexChanged += new System.EventHandler(this.lstMultiSeparators_SelectedIndexChanged);
            this.lstMultiSeparators.DoubleClick += new System.EventHandler(this.lstMultiSeparators_DoubleClick);
            this.lstMultiSeparators.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstMultiSeparators_MouseDown_1);
            this.lstMultiSeparators.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstMultiSeparators_MouseMove);
            this.lstMultiSeparators.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstMultiSeparators_MouseUp);
            // 
            // lstAvailableFields
            // 
            this.lstAvailableFields.BackColor = System.Drawing.SystemColors.Window;
            this.lstAvailableFields.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstAvailableFields.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailableFields.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstAvailableFields.HorizontalScrollbar = true;
            this.lstAvailableFields.ItemHeight = 16;
            this.lstAvailableFields.Location = new System.Drawing.Point(23, 75);
            this.lstAvailableFields.Name = "lstAvailableFields";
            this.lstAvailableFields.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstAvailableFields.Size = new System.Drawing.Size(276, 196);
            this.lstAvailableFields.TabIndex = 0;
            this.lstAvailableFields.SelectedIndexChanged += new System.EventHandler(this.lstAvailableFields_SelectedIndexChanged);
            this.lstAvailableFields.DoubleClick += new System.EventHandler(this.lstAvailableFields_DoubleClick);
            this.lstAvailableFields.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstAvailableFields_MouseDown);
            this.lstAvailableFields.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstAvailableFields_MouseMove);
            this.lstAvailableFields.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstAvailableFields_MouseUp);
            // 
            // lstDataFormat
            // 
            this.lstDataFormat.AllowDrop = true;
            this.lstDataFormat.BackColor = System.Drawing.SystemColors.Window;
            this.lstDataFormat.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstDataFormat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDataFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstDataFormat.HorizontalScrollbar = true;
            this.lstDataFormat.ItemHeight = 16;
            this.lstDataFormat.Location = new System.Drawing.Point(371, 75);
            this.lstDataFormat.Name = "lstDataFormat";
            this.lstDataFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstDataFormat.Size = new System.Drawing.Size(279, 196);
            this.lstDataFormat.TabIndex = 4;
            this.lstDataFormat.SelectedIndexChanged += new System.EventHandler(this.lstDataFormat_SelectedIndexChanged);
            this.lstDataFormat.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstDataFormat_DragDrop);
            this.lstDataFormat.DragOver += new System.Windows.Forms.DragEventHandler(this.lstDataFormat_DragOver);
            this.lstDataFormat.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstDataFormat_MouseDoubleClick);
            this.lstDataFormat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstDataFormat_MouseDown);
            this.lstDataFormat.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstDataFormat_MouseMove);
            this.lstDataFormat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstDataFormat_MouseUp);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Location = new System.Drawing.Point(311, 160);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAdd.Size = new System.Drawing.Size(44, 27);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = ">>";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRemove.Enabled = false;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRemove.Location = new System.Drawing.Point(311, 193);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRemove.Size = new System.Drawing.Size(44, 27);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "<<";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // cmdGenPDFPrgBarcode
            // 
            this.cmdGenPDFPrgBarcode.BackColor = System.Drawing.SystemColors.Control;
            this.cmdGenPDFPrgBarcode.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdGenPDFPrgBarcode.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdGenPDFPrgBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGenPDFPrgBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGenPDFPrgBarcode.Location = new System.Drawing.Point(685, 296);
            this.cmdGenPDFPrgBarcode.Name = "cmdGenPDFPrgBarcode";
            this.cmdGenPDFPrgBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdGenPDFPrgBarcode.Size = new System.Drawing.Size(132, 29);
            this.cmdGenPDFPrgBarcode.TabIndex = 9;
            this.cmdGenPDFPrgBarcode.Text = "Generate Barcode";
            this.cmdGenPDFPrgBarcode.UseVisualStyleBackColor = false;
            this.cmdGenPDFPrgBarcode.Click += new System.EventHandler(this.cmdGenPDFPrgBarcode_Click);
            // 
            // cmdClearAll
            // 
            this.cmdClearAll.BackColor = System.Drawing.SystemColors.Control;
            this.cmdClearAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdClearAll.Enabled = false;
            this.cmdClearAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdClearAll.Location = new System.Drawing.Point(687, 145);
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdClearAll.Size = new System.Drawing.Size(131, 29);
            this.cmdClearAll.TabIndex = 8;
            this.cmdClearAll.Text = "Clear All";
            this.cmdClearAll.UseVisualStyleBackColor = false;
            this.cmdClearAll.Click += new System.EventHandler(this.cmdClearAll_Click);
            // 
            // cmdUP
            // 
            this.cmdUP.BackColor = System.Drawing.SystemColors.Control;
            this.cmdUP.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdUP.Enabled = false;
            this.cmdUP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdUP.Location = new System.Drawing.Point(687, 75);
            this.cmdUP.Name = "cmdUP";
            this.cmdUP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdUP.Size = new System.Drawing.Size(131, 29);
            this.cmdUP.TabIndex = 6;
            this.cmdUP.Text = "Move Up";
            this.cmdUP.UseVisualStyleBackColor = false;
            this.cmdUP.Click += new System.EventHandler(this.cmdUP_Click_1);
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.BackColor = System.Drawing.SystemColors.Control;
            this.lblDateFormat.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDateFormat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDateFormat.Location = new System.Drawing.Point(368, 277);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDateFormat.Size = new System.Drawing.Size(231, 19);
            this.lblDateFormat.TabIndex = 16;
            this.lblDateFormat.Text = "Data Formats / Separator Delays:";
            // 
            // lblMultiSeperator
            // 
            this.lblMultiSeperator.BackColor = System.Drawing.SystemColors.Control;
            this.lblMultiSeperator.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMultiSeperator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiSeperator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMultiSeperator.Location = new System.Drawing.Point(21, 277);
            this.lblMultiSeperator.Name = "lblMultiSeperator";
            this.lblMultiSeperator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMultiSeperator.Size = new System.Drawing.Size(224, 19);
            this.lblMultiSeperator.TabIndex = 15;
            this.lblMultiSeperator.Text = "Separator Fields:";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(20, 56);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(215, 19);
            this.Label1.TabIndex = 13;
            this.Label1.Text = "Data Fields:";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(368, 56);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(169, 19);
            this.Label3.TabIndex = 14;
            this.Label3.Text = "Data Output Format:";
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnLoad.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLoad.Location = new System.Drawing.Point(685, 331);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnLoad.Size = new System.Drawing.Size(134, 29);
            this.btnLoad.TabIndex = 10;
            this.btnLoad.Text = "Load from File";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(685, 366);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSave.Size = new System.Drawing.Size(134, 29);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save to File";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(21, 600);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 14);
            this.lblStatus.TabIndex = 12;
            // 
            // HoneywellLogo
            // 
            this.HoneywellLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HoneywellLogo.ErrorImage = null;
            this.HoneywellLogo.Image = ((System.Drawing.Image)(resources.GetObject("HoneywellLogo.Image")));
            this.HoneywellLogo.InitialImage = null;
            this.HoneywellLogo.Location = new System.Drawing.Point(709, 3);
            this.HoneywellLogo.Name = "HoneywellLogo";
            this.HoneywellLogo.Size = new System.Drawing.Size(114, 27);
            this.HoneywellLogo.TabIndex = 15;
            this.HoneywellLogo.TabStop = false;
            // 
            // chkShowAll
            // 
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAll.Location = new System.Drawing.Point(24, 450);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(126, 18);
            this.chkShowAll.TabIndex = 17;
            this.chkShowAll.Text = "Show All Separators";
            this.chkShowAll.UseVisualStyleBackColor = true;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 16);
            this.label2.TabIndex = 18;
            this.label2.Text = "Select the required document field:";
            // 
            // cmbDocSelec
            // 
            this.cmbDocSelec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocSelec.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDocSelec.FormattingEnabled = true;
            this.cmbDocSelec.Location = new System.Drawing.Point(267, 24);
            this.cmbDocSelec.Name = "cmbDocSelec";
            this.cmbDocSelec.Size = new System.Drawing.Size(383, 24);
            this.cmbDocSelec.TabIndex = 19;
            this.cmbDocSelec.SelectedIndexChanged += new System.EventHandler(this.cmbDocSelec_SelectedIndexChanged);
            this.cmbDocSelec.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmbDocSelec_MouseMove);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(585, 1);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(206, 15);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Help on Delays with Data formatter ";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(357, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 15);
            this.label6.TabIndex = 26;
            this.label6.Text = "Delay (ms):";
            // 
            // txtDelay
            // 
            this.txtDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDelay.Location = new System.Drawing.Point(360, 35);
            this.txtDelay.MaxLength = 4;
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(145, 21);
            this.txtDelay.TabIndex = 5;
            this.txtDelay.TabStop = false;
            this.txtDelay.TextChanged += new System.EventHandler(this.txtDelay_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtDelay);
            this.groupBox1.Controls.Add(this.cmbSeparator);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(23, 468);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 63);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(508, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(263, 15);
            this.label7.TabIndex = 29;
            this.label7.Text = "Max. of 5000 milliseconds (in 5ms increments)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 28;
            this.label4.Text = "Configure Delays:";
            // 
            // cmbSeparator
            // 
            this.cmbSeparator.DropDownHeight = 110;
            this.cmbSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeparator.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbSeparator.FormattingEnabled = true;
            this.cmbSeparator.IntegralHeight = false;
            this.cmbSeparator.ItemHeight = 15;
            this.cmbSeparator.Location = new System.Drawing.Point(6, 34);
            this.cmbSeparator.MaxDropDownItems = 4;
            this.cmbSeparator.Name = "cmbSeparator";
            this.cmbSeparator.Size = new System.Drawing.Size(273, 23);
            this.cmbSeparator.TabIndex = 2;
            this.cmbSeparator.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Separator:";
            // 
            // gbGlobalSettings
            // 
            this.gbGlobalSettings.Controls.Add(this.cbEnableNone);
            this.gbGlobalSettings.Controls.Add(this.cbEnableValidation);
            this.gbGlobalSettings.Controls.Add(this.cbEnableErrorBeep);
            this.gbGlobalSettings.Controls.Add(this.cbPrefixDataElement);
            this.gbGlobalSettings.Controls.Add(this.cbDumpField);
            this.gbGlobalSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbGlobalSettings.ForeColor = System.Drawing.Color.Black;
            this.gbGlobalSettings.Location = new System.Drawing.Point(23, 533);
            this.gbGlobalSettings.Name = "gbGlobalSettings";
            this.gbGlobalSettings.Size = new System.Drawing.Size(794, 65);
            this.gbGlobalSettings.TabIndex = 22;
            this.gbGlobalSettings.TabStop = false;
            this.gbGlobalSettings.Text = "Global Settings";
            // 
            // cbEnableNone
            // 
            this.cbEnableNone.AutoSize = true;
            this.cbEnableNone.Font = new System.Drawing.Font("Arial", 9F);
            this.cbEnableNone.Location = new System.Drawing.Point(493, 18);
            this.cbEnableNone.Name = "cbEnableNone";
            this.cbEnableNone.Size = new System.Drawing.Size(279, 19);
            this.cbEnableNone.TabIndex = 4;
            this.cbEnableNone.Text = "Enable appending NONE when data not found";
            this.cbEnableNone.UseVisualStyleBackColor = true;
            this.cbEnableNone.CheckedChanged += new System.EventHandler(this.cbEnableNone_CheckedChanged);
            // 
            // cbEnableValidation
            // 
            this.cbEnableValidation.AutoSize = true;
            this.cbEnableValidation.Font = new System.Drawing.Font("Arial", 9F);
            this.cbEnableValidation.Location = new System.Drawing.Point(224, 43);
            this.cbEnableValidation.Name = "cbEnableValidation";
            this.cbEnableValidation.Size = new System.Drawing.Size(147, 19);
            this.cbEnableValidation.TabIndex = 3;
            this.cbEnableValidation.Text = "Enable data validation";
            this.cbEnableValidation.UseVisualStyleBackColor = true;
            this.cbEnableValidation.CheckedChanged += new System.EventHandler(this.cbEnableValidation_CheckedChanged);
            // 
            // cbEnableErrorBeep
            // 
            this.cbEnableErrorBeep.AutoSize = true;
            this.cbEnableErrorBeep.Font = new System.Drawing.Font("Arial", 9F);
            this.cbEnableErrorBeep.Location = new System.Drawing.Point(224, 18);
            this.cbEnableErrorBeep.Name = "cbEnableErrorBeep";
            this.cbEnableErrorBeep.Size = new System.Drawing.Size(260, 19);
            this.cbEnableErrorBeep.TabIndex = 2;
            this.cbEnableErrorBeep.Text = "Enable error beep for Non AAMVA barcodes";
            this.cbEnableErrorBeep.UseVisualStyleBackColor = true;
            this.cbEnableErrorBeep.CheckedChanged += new System.EventHandler(this.cbEnableErrorBeep_CheckedChanged);
            // 
            // cbPrefixDataElement
            // 
            this.cbPrefixDataElement.AutoSize = true;
            this.cbPrefixDataElement.Font = new System.Drawing.Font("Arial", 9F);
            this.cbPrefixDataElement.Location = new System.Drawing.Point(11, 41);
            this.cbPrefixDataElement.Name = "cbPrefixDataElement";
            this.cbPrefixDataElement.Size = new System.Drawing.Size(194, 19);
            this.cbPrefixDataElement.TabIndex = 1;
            this.cbPrefixDataElement.Text = "Enable prefix DataElement IDs";
            this.cbPrefixDataElement.UseVisualStyleBackColor = true;
            this.cbPrefixDataElement.CheckedChanged += new System.EventHandler(this.cbPrefixDataElement_CheckedChanged);
            // 
            // cbDumpField
            // 
            this.cbDumpField.AutoSize = true;
            this.cbDumpField.Font = new System.Drawing.Font("Arial", 9F);
            this.cbDumpField.Location = new System.Drawing.Point(11, 19);
            this.cbDumpField.Name = "cbDumpField";
            this.cbDumpField.Size = new System.Drawing.Size(207, 19);
            this.cbDumpField.TabIndex = 0;
            this.cbDumpField.Text = "Enable dump Non-Standard data";
            this.cbDumpField.UseVisualStyleBackColor = true;
            this.cbDumpField.CheckedChanged += new System.EventHandler(this.cbDumpField_CheckedChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(841, 623);
            this.Controls.Add(this.gbGlobalSettings);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbDocSelec);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkShowAll);
            this.Controls.Add(this.HoneywellLogo);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.lstDateFormat);
            this.Controls.Add(this.cmdDOWN);
            this.Controls.Add(this.lstMultiSeparators);
            this.Controls.Add(this.lstAvailableFields);
            this.Controls.Add(this.lstDataFormat);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.cmdGenPDFPrgBarcode);
            this.Controls.Add(this.cmdClearAll);
            this.Controls.Add(this.cmdUP);
            this.Controls.Add(this.lblDateFormat);
            this.Controls.Add(this.lblMultiSeperator);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 10, 10);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Easy Parse DLID Config V1.1.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_Exit);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HoneywellLogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbGlobalSettings.ResumeLayout(false);
            this.gbGlobalSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
