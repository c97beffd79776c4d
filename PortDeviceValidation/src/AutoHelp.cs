/*
 * Extender component that gives each control a help file name, a topic string and a navigator, and
 * opens the matching help file when the control raises HelpRequested. Setting a base file name on
 * a control hooks its HelpRequested event. When the event fires, the nearest ancestor that has a
 * file name supplies all three values. The folder comes from the executable's directory or from a
 * registry value, and a file with a language suffix is preferred. CHM files open through
 * Help.ShowHelp and other files through the WinHelp API, with the topic parsed as a number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace PortDeviceValidation {
    [ProvideProperty("HelpString", typeof(Control))]
    [ProvideProperty("HelpNavigator", typeof(Control))]
    [ProvideProperty("BaseHelpFileName", typeof(Control))]
    public class AutoHelp : Component, IExtenderProvider {
        #region Import

        /// <summary>
        /// Direct call into user32 WinHelp, used by extendee_HelpRequested for files that do not
        /// end in chm.
        /// </summary>
        [DllImport("user32", EntryPoint = "WinHelp")]
        public static extern int WinHelpA(int hwnd,
           string lpHelpFile, int wCommand, int dwData);

        /// <summary>
        /// Command codes passed as wCommand to WinHelp; extendee_HelpRequested picks one from the
        /// navigator.
        /// </summary>
        private const int HELP_CONTEXT = 1;
        private const int HELP_CONTENTS = 3;
        private const int HELP_FINDER = 11;

        #endregion

        #region Fields
        private string m_RegistryKeyPath;
        private string m_RegistryKeyValue;
        private bool m_UseLocalPath;
        private IContainer components;
        /// <summary>
        /// Per-control extender values. A control with no entry reads back as the default: an empty
        /// string, or Index for the navigator.
        /// </summary>
        private Dictionary<Control, string> m_BaseHelpFileName = new Dictionary<Control, string>();
        private Dictionary<Control, string> m_HelpStrings = new Dictionary<Control, string>();
        private Dictionary<Control, HelpNavigator> m_HelpNavigators = new Dictionary<Control, HelpNavigator>();
        /// <summary>
        /// Folder prefix ending in a backslash, or empty; when empty, file names resolve against
        /// the current directory.
        /// </summary>
        private string m_HelpFilePath = "";
        #endregion

        #region Constructor

        
        public AutoHelp() {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the component to the container lets the form dispose it along with its other
        /// components.
        /// </summary>
        public AutoHelp(IContainer container) {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set this value to the path to the registry entry to find the path for the help file
        /// </summary>
        [Description("The path to the registry entry to find the path for the help file")]
        public string RegistryKeyPath {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_RegistryKeyPath; }
            [System.Diagnostics.DebuggerStepThrough]
            set {
                m_RegistryKeyPath = value;
                // The folder is recomputed on every change. Once both registry settings are filled
                // in, a missing key or an empty registry value throws during this assignment.
                SetupHelpFilePath();
            }
        }

        /// <summary>
        /// Set this value to the registry value to find the path for the help file
        /// </summary>
        [Description("The registry value to find the path for the help file")]
        public string RegistryKeyValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_RegistryKeyValue; }
            [System.Diagnostics.DebuggerStepThrough]
            set {
                m_RegistryKeyValue = value;
                SetupHelpFilePath();
            }
        }

        /// <summary>
        /// If you are unable to set up a registry value to find the path to the help file then
        /// set this flag.  The help file(s) will then be found in the same directory as the executable.
        /// </summary>
        [Description("Whether to use the local path instead of a registry path")]
        [DefaultValue(false)]
        public bool UseLocalPath {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_UseLocalPath; }
            [System.Diagnostics.DebuggerStepThrough]
            set {
                m_UseLocalPath = value;
                // The local folder is applied first, but the registry folder replaces it whenever
                // both registry settings are non-empty.
                SetupHelpFilePath();
            }
        }

        #region BaseHelpFileName property



        /// <summary>
        /// Returns: The name of the help file without any language specification.
        /// Parameters: 
        ///   extendee - The component extended by this property
        /// </summary>
        /// <param name="extendee">The component extended by this property</param>
        [Description("The name of the help file without any language specification")]
        public string GetBaseHelpFileName(Control extendee) {
            if (m_BaseHelpFileName.ContainsKey(extendee)) {
                return m_BaseHelpFileName[extendee];
            }

            return string.Empty;
        }

        /// <summary>
        /// Null or empty removes the entry. In both cases SetupEvent then adds or removes the
        /// HelpRequested handler to match the new state.
        /// </summary>
        public void SetBaseHelpFileName(Control extendee, string value) {
            if (String.IsNullOrEmpty(value)) {
                m_BaseHelpFileName.Remove(extendee);
            } else {
                m_BaseHelpFileName[extendee] = value;
            }
            SetupEvent(extendee);
        }


        /// <summary>
        /// Returns whether the extender property currently set for the specified
        /// extendee component should be serialized.
        /// </summary>
        private bool ShouldSerializeBaseHelpFileName(Control extendee) {
            return !String.IsNullOrEmpty(GetBaseHelpFileName(extendee));
        }

        /// <summary>
        /// Resets the extender property for the specified extendee component
        /// to its default value.
        /// </summary>
        private void ResetBaseHelpFileName(Control extendee) {
            SetBaseHelpFileName(extendee, string.Empty);
        }

        #endregion BaseHelpFileName property

        #region HelpString property



        /// <summary>
        /// Returns: Specifies where to open the help file to.  (As conditioned by the HelpNavigator)  
        /// Parameters: 
        ///   extendee - The component extended by this property
        /// </summary>
        /// <param name="extendee">The component extended by this property</param>
        [Description("Specifies where to open the help file to.  (As conditioned by the HelpNavigator)")]
        public string GetHelpString(Control extendee) {
            if (m_HelpStrings.ContainsKey(extendee)) {
                return m_HelpStrings[extendee];
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike SetBaseHelpFileName, this does not touch the event wiring; the topic string is
        /// read only when help is requested.
        /// </summary>
        public void SetHelpString(Control extendee, string value) {
            if (String.IsNullOrEmpty(value)) {
                m_HelpStrings.Remove(extendee);
            } else {
                m_HelpStrings[extendee] = value;
            }
        }


        /// <summary>
        /// Returns whether the extender property currently set for the specified
        /// extendee component should be serialized.
        /// </summary>
        private bool ShouldSerializeHelpString(Control extendee) {
            return !String.IsNullOrEmpty(GetHelpString(extendee));
        }

        /// <summary>
        /// Resets the extender property for the specified extendee component
        /// to its default value.
        /// </summary>
        private void ResetHelpString(Control extendee) {
            SetHelpString(extendee, string.Empty);
        }

        #endregion HelpString property

        #region HelpNavigator property



        /// <summary>
        /// Returns: Specifies how to open the help file
        /// Parameters: 
        ///   extendee - The component extended by this property
        /// </summary>
        /// <param name="extendee">The component extended by this property</param>
        [Description("Specifies how to open the help file"), DefaultValue(typeof(HelpNavigator), "Index")]
        public HelpNavigator GetHelpNavigator(Control extendee) {
            if (m_HelpNavigators.ContainsKey(extendee)) {
                return m_HelpNavigators[extendee];
            }

            return HelpNavigator.Index;
        }

        /// <summary>
        /// A value outside the HelpNavigator enum clears the entry, so the getter falls back to
        /// Index.
        /// </summary>
        public void SetHelpNavigator(Control extendee, HelpNavigator value) {
            if (!Enum.IsDefined(typeof(HelpNavigator), value)) {
                m_HelpNavigators.Remove(extendee);
            } else {
                m_HelpNavigators[extendee] = value;
            }
        }


        #endregion HelpNavigator property
        #endregion

        #region Methods
        /// <summary>
        /// Skipped in the designer, so controls at design time never get the runtime help handler.
        /// </summary>
        private void SetupEvent(Control extendee) {
            if (this.DesignMode) {
                return;
            }

            if (m_BaseHelpFileName.ContainsKey(extendee)) {
                extendee.HelpRequested -= extendee_HelpRequested;
                extendee.HelpRequested += extendee_HelpRequested;
            } else {
                extendee.HelpRequested -= extendee_HelpRequested;

            }

        }
        /// <summary>
        /// Clears the folder, stops in design mode, takes the executable's directory if
        /// UseLocalPath is set, and then, only when both the registry path and the value name are
        /// non-empty, replaces it with the registry value. A missing key gives null, and a missing
        /// or non-string value gives null or empty; each of these throws ArgumentException.
        /// </summary>
        private void SetupHelpFilePath() {
            m_HelpFilePath = "";
            if (this.DesignMode) {
                return;
            }

            if (m_UseLocalPath) {
                string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
                FileInfo info = new FileInfo(location);

                m_HelpFilePath = info.DirectoryName + @"\";
            }

            if (m_RegistryKeyPath == null || m_RegistryKeyPath.Length == 0 || m_RegistryKeyValue == null || m_RegistryKeyValue.Length == 0) {
                return;
            }

            string newValue = Registry.GetValue(m_RegistryKeyPath, m_RegistryKeyValue, "") as string;

            if (string.IsNullOrEmpty(newValue)) {
                throw new ArgumentException();
            }

            m_HelpFilePath = newValue + @"\";
        }

        /// <summary>
        /// Drops any folder and the extension from the base name, then tries, under m_HelpFilePath
        /// and with the original extension, first the name plus the current UI language suffix,
        /// then the bare name, then the name plus ENU. Example: for Ports.chm with a suffix XYZ it
        /// tries PortsXYZ.chm, Ports.chm, then PortsENU.chm. It returns an empty string, after
        /// logging, when none of them exists.
        /// </summary>
        private string GetFile(string baseHelpFileName) {
            FileInfo file = new FileInfo(baseHelpFileName);

            string name = file.Name.Substring(0, file.Name.Length - file.Extension.Length);

                        string lang = LCID.GetLanguageText(System.Globalization.CultureInfo.CurrentUICulture.LCID);
            string defaultLang = @"ENU";


            // Figure out which one to open.

            // First check with the Lang Appended
            string fullFile = m_HelpFilePath + name + lang + file.Extension;

            if (!File.Exists(fullFile)) {
                // Next, try without appending to see if there is a default version to open
                fullFile = m_HelpFilePath + name + file.Extension;

                if (!File.Exists(fullFile)) {
                    // Now, let's just use English.
                    fullFile = m_HelpFilePath + name + defaultLang + file.Extension;

                    if (!File.Exists(fullFile)) {
                        Logging.WriteLogEvent("Unable to open help file: " + m_HelpFilePath + baseHelpFileName,
                            LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                        return "";

                    }
                }
            }

            return fullFile;
        }

        /// <summary>
        /// Walks from the control up through its parents to the first one that has a base file
        /// name, and reads all three values from that same control. A child without its own entry
        /// therefore inherits its container's file, topic and navigator. When no ancestor has a
        /// file name, the outputs stay empty and Index.
        /// </summary>
        private void GetValues(Control extendee, out string baseHelpFileName, out string helpString, out HelpNavigator helpNav) {
            Control control = extendee;
            baseHelpFileName = string.Empty;
            helpString = string.Empty;
            helpNav = HelpNavigator.Index;

            while (control != null) {
                if (m_BaseHelpFileName.ContainsKey(control)) {
                    break;
                }
                control = control.Parent;
            }

            if (control == null) {
                return;
            }

            if (!m_BaseHelpFileName.ContainsKey(control)) {
                return;
            }

            baseHelpFileName = m_BaseHelpFileName[control];
            if (m_HelpNavigators.ContainsKey(control)) {
                helpNav = m_HelpNavigators[control];
            }

            if (m_HelpStrings.ContainsKey(control)) {
                helpString = m_HelpStrings[control];
            }
        }

        /// <summary>
        /// hlpevent is never read, so RequestHelp can pass null. Without a base file name up the
        /// parent chain the request ends at once; when GetFile finds no file, it ends after GetFile
        /// has logged the failure.
        /// </summary>
        private void extendee_HelpRequested(object sender, HelpEventArgs hlpevent) {
            Control control = sender as Control;
            if (control == null) {
                return;
            }

            HelpNavigator helpNav;
            string helpString;
            string baseHelpFileName;

            GetValues(control, out baseHelpFileName, out helpString, out helpNav);
            if (string.IsNullOrEmpty(baseHelpFileName)) {
                return;
            }

            string fullFile = GetFile(baseHelpFileName);

            if (string.IsNullOrEmpty(fullFile)) {
                return;
            }

            // Names ending in chm, in any case, take the Help.ShowHelp path.
            if (fullFile.EndsWith("chm", StringComparison.OrdinalIgnoreCase)) {
                Help.ShowHelp(null, fullFile, helpNav, helpString);
                return;
            }

            // An empty or non-numeric topic string becomes topic 0.
            int topicID = 0;
            if (!int.TryParse(helpString, out topicID)) {
                topicID = 0;
            }

            // Handle help files other than CHMs
            int helpCommand = HELP_CONTEXT;
            // Index and TableOfContents both map to the contents command and Find maps to the
            // finder. Everything else, including TopicId, uses a context lookup with the parsed
            // topic.
            switch (helpNav) {
                case HelpNavigator.Index:
                    helpCommand = HELP_CONTENTS;
                    break;

                case HelpNavigator.Find:
                    helpCommand = HELP_FINDER;
                    break;

                case HelpNavigator.TableOfContents:
                    helpCommand = HELP_CONTENTS;
                    break;

                case HelpNavigator.TopicId:
                default:
                    helpCommand = HELP_CONTEXT;
                    break;
            }



            // Passes 0 as the owner window handle; the return value is not checked.
            WinHelpA(0, fullFile, helpCommand, topicID);

            
        }


        #region RequestHelp
        /// <summary>
        /// Runs the same lookup as a HelpRequested event for any control, even one whose own
        /// handler was never hooked, because the ancestor walk still finds the file.
        /// </summary>
        public void RequestHelp(Control control) {
            extendee_HelpRequested(control, null);
        } 
        #endregion

        /// <summary>
        /// IsHelpAvailable is used to determine whether help is available for the specified 
        /// control.  It can be used to conditionally disable a help button, etc.
        /// </summary>
        /// <param name="control">The control to test for help</param>
        /// <returns>true if help is available for the control otherwise false.</returns>
        public bool IsHelpAvailable(Control control) {
            // True when the control or any ancestor has a base file name; the file itself is not
            // checked for existence.
            HelpNavigator helpNav;
            string helpString;
            string baseHelpFileName;

            GetValues(control, out baseHelpFileName, out helpString, out helpNav);
            return !string.IsNullOrEmpty(baseHelpFileName);
        }

        /// <summary>
        /// CanExtend is used to determine whether the extender can extend the specified 
        /// object.  It is used by the designer to determine whether the Extender should
        /// even show up for the object.
        /// </summary>
        /// <param name="extendee">The object to be tested</param>
        /// <returns>true if it can extend the control otherwise returns false.</returns>
        public bool CanExtend(object extendee) {
            // Every Control gets the three extender properties in the designer.
            return extendee is Control;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }

        #endregion


    }
}
