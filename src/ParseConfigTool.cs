/*
 * Holds the fixed text for the configuration utility: user-facing error, status and question
 * messages, XML element and attribute names, file names and names used to reach Word. Most members
 * are compile-time constants. A few are static or instance fields whose values are set when the
 * class is used or can be changed at run time. GlobalSettings keeps five process-wide option flags
 * as text, each starting at "false", so every part of the program that reads them sees the same
 * current value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Office.Interop.Word;

namespace EasyAAMVAConfig
{
    #region ConfigApp Constants Class
    /// <summary>
    /// Every member is const or static except LOG_FILE_NAME, so callers need an instance only to
    /// read the log file name.
    /// </summary>
    internal class Constants
    {
        public const string ERR_GEN_EXCEPTION = "Error Occurred, data is in log file";
        public const string ERR_GEN_EXCEPTION_UNLOGGED = "Error Occurred, data is not in log file";
        public const string MSG_UNABLE_TOREAD_CONFIG_FILE = "Unable to read config file";
        public const string MSG_CONFIG_FILE_NOT_FOUND = "Configuration file not found.Try reinstalling Configuration Utility";
        public const string MSG_CONFIG_FILE_NOT_ACESSIBLE = "Configuration file not acessible.Try reinstalling Configuration Utility";
        public const string MSG_CONFIG_FILE_CANNOT_CREATED = "Configuration file cannot be created";
        public const string MSG_TIMEOUT_NOT_INTEGER = "The timeout specified is not an integer";
        public const string MSG_UNABLE_TO_WRITE_INLOGFILE = "Unable to write into log file";
        /// <summary>
        /// Has the same text as MSG_ERR_READING_CONFIG_FILE_UNLOGGED below; they are separate
        /// constants, so editing one leaves the other as it is.
        /// </summary>
        public const string MSG_ERR_READING_CONFIG_FILE = "Error in configuration file";
        public const string MSG_ERR_READING_CONFIG_FILE_UNLOGGED = "Error in configuration file";
        public const string ERR_IMPORPER_FORMAT_DATA = "The data is not in proper format";
        public const string ERR_IMPORPER_VALUE_SET = "Improper value set";
        public const string ERR_CONFIG_FILE_COURRPTED = "Unable to read configuration file.Please re-install application";
        public const string ERR_NO_DATAFIELDS = "Please select data fields to generate barcode";
        public const string ERR_INVALID_FORMAT = "Unable to save file in the specified format.";
        public const string ERR_INVALID_FILE = "Unable to load the file because it is either not a supported file type or the file has been corrupted.";
        public const string ERR_CLEAR = "Are you sure you want to clear the selected configuration?";
        public const string ERR_FILE_OPEN = "No file selected to open";
        public const string ERR_OPFAIL = "Operation failed";
        public const string ERR_PREVFAIL = "Unable to perform the operation";
        /// <summary>
        /// Only the message text lives here; the 5 ms step and the 5000 ms limit it states are not
        /// checked in this class.
        /// </summary>
        public const string MSG_DELAYS_VALID = "Delay should be a multiple of 5ms and not greater than 5000ms";
        public const string MSG_SEPDELAY_VALID = "Please select separator to configure the delay";
        public const string STATUS_LOAD = "Loaded ";

        public const string IDS_NODE_FIELD = "Fields";
        public const string IDS_NODE_SEPERATOR = "Seperators";
        public const string IDS_NODE_PROGRAMCONFIG = "ProgConfig";
        /// <summary>
        /// IDS_FIELD_ATTRIBUTE and IDS_SEPERATOR_ATTRIBUTE both resolve to "value", so field and
        /// separator nodes share one attribute name unless one of them is changed.
        /// </summary>
        public const string IDS_FIELD_ATTRIBUTE = "value";
        public const string IDS_SEPERATOR_ATTRIBUTE = "value";
        public const string IDS_DATE_FORMAT = "Formats";
        public const string IDS_TAG_DEBUGGER = "Debugger";
        public const string IDS_TAG_APPLICATION = "Application";
        public const string IDS_TAG_MENUCMD = "MenuCmd";
        public const string IDS_TAG_APPNAME = "AppSettings";
        public const string CMB_DEF_TEXT = "-- Select One --";
        public const string IDS_TAG_DELAYS = "DelaySettings";
        public const string IDS_TAG_CHAR_ID = "CharID";
        public const string IDS_TAG_NAME = "Name";
        public const string IDS_TAG_CONFIGNAME = "DefaultConfigName";
        public const string IDS_NODE_LINK = "link";
        public const string IDS_NODE_NAME = "name";
        public const string IDS_TAG_MENUID = "MenuId";
        public const string IDS_TAG_PLUGINID = "PlugInId";
        public const string IDS_TAG_EOC = "EOC";
        public const string IDS_TAG_SBC = "SBC";
        public const string IDS_FILE_NAME = "Config.xml";
        /// <summary>
        /// This is an instance field, not a constant, so the name is built each time a Constants
        /// object is created. DateTime.Now is read separately for each part. Day, month, hour,
        /// minute and second are left-padded to two digits and the year is not padded, so day 5,
        /// month 3, hour 9 gives "D05_03_" before the year and "T09_" after it.
        /// </summary>
        public string LOG_FILE_NAME = "ConfigurationLogD" + System.DateTime.Now.Day.ToString().PadLeft(2, '0') + "_" + System.DateTime.Now.Month.ToString().PadLeft(2, '0') + "_" + System.DateTime.Now.Year.ToString() + "T" + System.DateTime.Now.Hour.ToString().PadLeft(2, '0') + "_" + System.DateTime.Now.Minute.ToString().PadLeft(2, '0') + "_" + System.DateTime.Now.Second.ToString().PadLeft(2, '0') + ".txt";
        public const string IDS_N_VALUE = "N";
        public const string SAVE_HEADER = "ProgConfig";
        public const string SELECTED_FIELDS = "SelectedFields";
        public const string GLOBAL_ELEMENT = "Globals";
        public const string GLB_ENABLEDUMP = "ENABLEDUMP";
        public const string GLB_PREFIXID = "PREFIXID";
        public const string GLB_VALIDATE = "VALIDATE";
        public const string GLB_ERRORBEEP = "ERRORBEEP";
        public const string GLB_ENABLENONE = "ENABLENONE";
        public const string DELAY = "Delay";
        public const string IDS_FIELD = "Field";
        public const string IDS_FORMAT = "format";
        public const string IDS_DISP = "DisplayName";
        public const string IDS_VAL = "ValueName";
        //Question Messages
        public const string MSG_ON_EXIT = "Do you want to save the current configuration?";
        /// <summary>
        /// Shares its value with IDS_NODE_SHOW_ALL, so the same "ShowAlways" text is used both as
        /// an attribute name and as a node name.
        /// </summary>
        public const string IDS_SHOW_ATTRIBUTE = "ShowAlways";
        public const string IDS_TRUE = "true";
        public const string IDS_FALSE = "false";
        public const string IDS_NODE_SHOW_ALL = "ShowAlways";
        public const string ERR_COMPONENTS_MISSING = "Unable to load. Re-installing the application may help.";
        public const string IDS_TAG_SUFFIX = "Suffix";
        public const string IDS_TAG_PREFIX = "Prefix";
        public const string IDS_DOC_ATTRIBUTE = "id";
        public const string IDS_NODE_DOCUMENTS = "Documents";
        /// <summary>
        /// IDS_FIELD_CODE, IDS_HEADER_CODE and IDS_SEPERATOR_CODE are one-letter codes that differ
        /// from each other, so callers can tell the three kinds apart by comparing against them.
        /// </summary>
        public const string IDS_FIELD_CODE = "F";
        public const string IDS_HEADER_CODE = "H";
        public const string IDS_SEPERATOR_CODE = "S";
        /// <summary>
        /// This is static rather than const, like APP_TITLE, IDS_SAVE_FILE_NAME, HELP_DOCUMENT and
        /// ERR_FILE_NOT_FOUND, so it can be reassigned at run time and every reader then sees the
        /// new text.
        /// </summary>
        public static string ERR_WORDFAIL = "Unable to open Quick Start document";
        public const string IDS_HELP_FILE = "HelpFile";
        public static string APP_TITLE = "Plug-in Configuration Utility";
        /// <summary>
        /// Starts empty and, being a mutable static, holds whatever value was last assigned to it
        /// for the rest of the process.
        /// </summary>
        public static string IDS_SAVE_FILE_NAME = "";
        public const string DEFAULT_DOCUMENT = "D00";
        public static string HELP_DOCUMENT = "EasyParse_DL2_0_QuickStart.doc";
        public static string ERR_FILE_NOT_FOUND = "Unable to locate Quick Start document. Re-installing the application may help.";
        /// <summary>
        /// Used as a Word bookmark name, so it must match a bookmark in the document it is used
        /// with.
        /// </summary>
        public const string DOC_BOOKMARK = "Inserting_Delays";
        /// <summary>
        /// WORD_PROCESSNAME is the name of the Word process and WORD_APPLICATIONNAME is the
        /// programmatic identifier used to reach Word through COM.
        /// </summary>
        public const string WORD_PROCESSNAME = "WINWORD";
        public const string WORD_APPLICATIONNAME = "Word.Application";
        public const string MSG_ON_REPLACE_SAVE = "Do you want to replace the existing file?";
        public const string IDS_BARCODE_NAME = "Barcode";
        public const string IDS_UTILITY = "Utility";
    }
    #endregion
    #region GlobalSettings Class
    /// <summary>
    /// Each flag is stored as a string rather than a bool and starts as the same "false" text as
    /// IDS_FALSE. Because the class and its fields are static, one value is shared by the whole
    /// process until something assigns a new one.
    /// </summary>
    internal static class GlobalSettings
    {
        public static string EnableDump = "false";
        public static string PrefixID = "false";
        public static string EnableValidation = "false";
        public static string EnableErrorBeep = "false";
        public static string EnableNone = "false";
    }
    #endregion
}
