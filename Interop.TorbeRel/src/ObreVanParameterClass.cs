namespace Interop.TorbeRel {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// The class is used to create instance of <see cref="T:ObreVanParameter" />.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("60BA09BA-B8AF-11D3-9495-0060B0F8E92E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ObreVanParameterClass : IObreVanParameter, ObreVanParameter {
        
        /// <summary>
        /// Converts an engineering/user units value to the 
        /// drive's equivalent internal parameter value.
        /// </summary>
        /// <param name="nParameterNumber">Internal parameter number.</param>
        /// <param name="pdwInternalValue">Internal parameter value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertEngineeringToInternal([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEngineeringValue, out uint pdwInternalValue);
        
        /// <summary>
        /// Converts the drive's internal parameter value to its 
        /// equivalent engineering/user units value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Internal parameter number.</param>
        /// <param name="dwInternalValue">Internal parameter value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertInternalToEngineering([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngineeringValue);
        
        /// <summary>
        /// Search for text in a parameter name.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nStartParameterNumber">Initial parameter number. Method starts searching at nStartParameter.</param>
        /// <param name="bstrSearchText">Text to find in parameter's name.</param>
        /// <param name="pnFoundParameterNumber">Parameter number of found parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindParameter([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nStartParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSearchText, [System.Runtime.InteropServices.InAttribute()] int nSearchMode, out int pnFoundParameterNumber);
        
        /// <summary>
        /// Get a parameter's link (source).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nSinkParameter">Sink parameter.</param>
        /// <param name="pnSourceParameter">Source parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLinkSource([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, out int pnSourceParameter);
        
        /// <summary>
        /// Get next parameter's attributes.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nCurrentParameter">Current parameter number.</param>
        /// <param name="pnNextParameterNumber">Next parameter number.</param>
        /// <param name="pbstrParameterName">Parameter's name.</param>
        /// <param name="pbstrEngUnits">Eng units associated with parameter.</param>
        /// <param name="pdwInitValue">Default internal value.</param>
        /// <param name="pdwMinValue">Minimum internal value. <br />
        ///  Low limit for data-range checking.</param>
        /// <param name="pdwMaxValue">Maximum internal value. <br />
        ///  High limit for data-range checking.</param>
        /// <param name="pbstrEngInitValue">Default eng value.</param>
        /// <param name="pbstrEngMinValue">Minimum eng value.</param>
        /// <param name="pbstrEngMaxValue">Maximum eng value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNextParameterAttributesFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameter, out int pnNextParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);
        
        /// <summary>
        /// Get the next parameter's data values and 
        /// attributes (single method returns 
        /// all data).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nCurrentParameterNumber">Current parameter.</param>
        /// <param name="pnNextParameterNumber">Next parameter.</param>
        /// <param name="pdwValue">Current Drive's (live) internal value.</param>
        /// <param name="pbstrValueAsText">Text translation of current internal value.</param>
        /// <param name="pbstrEngValue">Text translation of live internal value in the select eng/user units.</param>
        /// <param name="pbstrParameterComment">Parameter's comment (user settable)</param>
        /// <param name="pbstrParameterAlias">Parameter's alias</param>
        /// <param name="pnSourceParameter">Source Parameter</param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNextParameterDataFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameterNumber, out int pnNextParameterNumber, out uint pdwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterComment, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias, out int pnSourceParameter);
        
        /// <summary>
        /// Get the next parameter's number in sequence relative to 
        /// parameter's internal number.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nCurrentParameter">Current parameter number.</param>
        /// <param name="pnNextParameterNumber">Next parameter's number.</param>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNextParameterNumber([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameter, out int pnNextParameterNumber);
        
        /// <summary>
        /// Get the next parameter's number and value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nCurrentParameterNumber">Current parameter.</param>
        /// <param name="pnNextParameterNumber">Next parameter's number.</param>
        /// <param name="pdwValue">Next parameter's (live) internal value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNextParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameterNumber, out int pnNextParameterNumber, out uint pdwValue);
        
        /// <summary>
        /// Get the parameter's alias.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pbstrParameterAlias">Parameter's alias.</param>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterAlias([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias);
        
        /// <summary>
        /// Get parameter's current attribute value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterAttribute([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nAttributeID, out int pnAttributeValue);
        
        /// <summary>
        /// Get parameter's attribute bit value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="nAttribute">Attribute.</param>
        /// <param name="pbFlag">Attribute bit value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterAttributeFlag([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nAttribute, out int pbFlag);
        
        /// <summary>
        /// Get all of a parameter's attributes in a single method.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pbstrParameterName">Parameter's name.</param>
        /// <param name="pbstrEngUnits">Eng units associated with the unit.</param>
        /// <param name="pdwMinValue">Minimum internal value. <br />
        ///  Low limit for data-range checking.</param>
        /// <param name="pdwMaxValue">Maximum internal value. <br />
        ///  High limit for data-range checking.</param>
        /// <param name="pdwAttributeFlags">Parameter's attribute flags.</param>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterAttributesFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);
        
        /// <summary>
        /// Get parameter's comment.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pbstrComment">Parameter's comment.</param>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterComment([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrComment);
        
        /// <summary>
        /// Get the drive's (live) value of the parameter and its 
        /// attributes.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pdwValue">Drive's (live) internal value of the parameter.</param>
        /// <param name="pbstrValueAsText">Text translation of live internal value.</param>
        /// <param name="pbstrEngValue">Text translation of live internal value in the select eng/user units.</param>
        /// <param name="pbstrParameterComment">User's text comment of parameter.</param>
        /// <param name="pbstrParameterAlias">User's alias on parameter.</param>
        /// <param name="pnSourceParameter">Parameter's link.</param>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterDataFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, out uint pdwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterComment, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias, out int pnSourceParameter);
        
        /// <summary>
        /// Get the drive's live value of parameter in eng units (text).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pbstrEngValue">Live drive's parameter value in eng units.</param>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterEngValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue);
        
        /// <summary>
        /// Given the parameter number and the internal value of an 
        /// enum-based parameter, this method will return the 
        /// corresponding text.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Enum parameter number.</param>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterEnumText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwEnumValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrText);
        
        /// <summary>
        /// Get the parameter's name.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pbstrParameterName">Parameter's name.</param>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterName([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName);
        
        /// <summary>
        /// Get the drive's parameter data value in its internal form.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="bReadFromDrive">Read from the drive? (True/False)</param>
        /// <param name="pdwValue">Parameter's (live) internal value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, out uint pdwValue);
        
        /// <summary>
        /// Get the select parameter's live internal value and the 
        /// text translation of that value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="bReadFromDrive">Read value from drive?</param>
        /// <param name="pdwValue">Parameter's (live) internal value.</param>
        /// <param name="pbstrValueAsText">Text translation of parameter's internal value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterValueWithText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, out uint pdwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText);
        
        /// <summary>
        /// Get the preceding parameter (in sequence order) of the 
        /// parameter specified. Parameters are numerically ordered 
        /// relative to parameter's internal ID.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nCurrentParameter">Current parameter.</param>
        /// <param name="pnPreviousParameterNumber">Previous parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPreviousParameterNumber([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameter, out int pnPreviousParameterNumber);
        
        /// <summary>
        /// Display the parameter's help text (from the help file - 
        /// DPI.CHM).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter (internal number).</param>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help_DisplayParameterHelpWindow([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwHandleWndCaller);
        
        /// <summary>
        /// Get the parameter's help text (from the help file - 
        /// DPI.CHM).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter (internal number).</param>
        /// <param name="pbstrHelpText">Parameter's help text in the help file - DPI.CHM.</param>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help_GetParameterDPIHelpText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrHelpText);
        
        /// <summary>
        /// Add, change or delete link.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nSinkParameter">Sink parameter.</param>
        /// <param name="nSourceParameter">Source parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLinkSource([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, [System.Runtime.InteropServices.InAttribute()] int nSourceParameter);
        
        /// <summary>
        /// Set a parameter's alias.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="bstrParameterAlias">Parameter's alias.</param>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameterAlias([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameterAlias);
        
        /// <summary>
        /// Set a parameter's comment.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="bstrComment">Parameter's comment.</param>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameterComment([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrComment);
        
        /// <summary>
        /// Set's the parameter's value, comment, alias, and link 
        /// (Source).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="dwValue">(Live) internal value.</param>
        /// <param name="bstrParameterComment">Parameter's comment (user set).</param>
        /// <param name="bstrParameterAlias">Parameter's alias.</param>
        /// <param name="nSourceParameter">The parameter's link (source).</param>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameterDataFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameterComment, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameterAlias, [System.Runtime.InteropServices.InAttribute()] int nSourceParameter);
        
        /// <summary>
        /// Set the drive's parameter data value in engineering/user
        /// units form. If the parameter is linked, it will not
        /// set the value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="bstrEngValue">Engineering/user eng value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameterEngValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEngValue);
        
        /// <summary>
        /// Set the drive's parameter (internal value). If the 
        /// parameter is linked, it will not set the value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="dwValue">Drive's internal value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwValue);
        
        /// <summary>
        /// Set's the parameter's Source link.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nSinkParameter">Sink parameter.</param>
        /// <param name="nSourceParameter">Source parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateLinkSource([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, [System.Runtime.InteropServices.InAttribute()] int nSourceParameter);
        
        /// <summary>
        /// Update's the parameter value, if the parameter is linked, 
        /// any links will get updated too.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="dwValue">Drive's internal value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwValue);
        
        /// <summary>
        /// Check if a value is in range with the min and max data
        /// range bounds.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="dwInternalValue">Drive's internal value.</param>
        /// <param name="pbValueIsInRange">True/False - the value is within range.</param>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValueInRange([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, out int pbValueIsInRange);
        
        /// <summary>
        /// Remove Source Link and set Source parameter.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nSinkParameter">Sink parameter.</param>
        /// <param name="dwValue">Internal schema value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLinkAndSetValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, [System.Runtime.InteropServices.InAttribute()] uint dwValue);
        
        /// <summary>
        /// Visual Basic compatible method to get a parameter's (Live) 
        /// value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's unique schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="bReadFromDrive">Read from the drive? (True/False).</param>
        /// <param name="pvariantValue">Parameter's (Live) value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VB_GetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantValue);
        
        /// <summary>
        /// Visual Basic compatible method to set a parameter's value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's unique schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="variantValue">Parameter's (Live) value.</param>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VB_SetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object variantValue);
        
        /// <summary>
        /// Converts a link value (from the 
        /// PrinoTec::GetLink method) to a 
        /// text string.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">ObreVan number.</param>
        /// <param name="nLink">Link value (from the GetLink method).</param>
        /// <param name="pbstrLink">String equivalent of link value.</param>
        /// <param name="bDisplayError">Display an error message?</param>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LinkToString([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nLink, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrLink, [System.Runtime.InteropServices.InAttribute()] int bDisplayError);
        
        /// <summary>
        /// Converts a link string to a link value. If an error 
        /// occurs while converting, the default link value is 
        /// returned.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="bstrLink">Link string.</param>
        /// <param name="pnLink">Link value.</param>
        /// <param name="bDisplayError">Boolean value to indicate 
        ///  whether or not an error message 
        ///  should be displayed.</param>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StringToLink([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLink, out int pnLink, [System.Runtime.InteropServices.InAttribute()] int bDisplayError);
        
        /// <summary>
        /// Tests whether a link is valid.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nLink">Link value.</param>
        /// <param name="nType">Indicates which type of pointers are to be tested. 
        ///  Bit 0: Use SourcePointer fields. 
        ///  Bit 1: Use SinkPointer fields.</param>
        /// <param name="pbIsValid">Boolean value to indicated whether or not the
        ///  link is valid.</param>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValidLink([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nLink, [System.Runtime.InteropServices.InAttribute()] int nType, out int pbIsValid);
        
        /// <summary>
        /// Visual Basic compatible method to return parameter's 
        /// attributes.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        /// <param name="pbstrParameterName">Parameter's name.</param>
        /// <param name="pbstrEngUnits">Parameter's eng units.</param>
        /// <param name="pvariantInitValue">Parameter's initializationn value.</param>
        /// <param name="pvariantMinValue">Parameter's minimum value.</param>
        /// <param name="pvariantMaxValue">Parameter's maximum value.</param>
        /// <param name="pbstrEngInitValue">Parameter's initial value as engineering/user units.</param>
        /// <param name="pbstrEngMinValue">Parameter's minimum value as engineering/user units.</param>
        /// <param name="pbstrEngMaxValue">Parameter's maximum value as engineering/user units.</param>
        /// <param name="pnDataType">Parameter's internal data type.</param>
        /// <param name="pvariantAttributeFlags">Parameter's attribute flags.</param>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VB_GetParameterAttributesFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantInitValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantMinValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantMaxValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantAttributeFlags);
        
        /// <summary>
        /// For enumerated data types, returns the text 
        /// representation of a specific enumeration value.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="variantEnumValue">Enumeration value (from the data range)</param>
        /// <param name="pbstrText">The enum text value</param>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VB_GetParameterEnumText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object variantEnumValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrText);
        
        /// <summary>
        /// Get parameter's conversion formula.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number.</param>
        /// <param name="nParameterNumber">Parameter.</param>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VB_GetConversionFormula([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nFormulaSelect, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantMultValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantDivValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantBaseValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantOffsetValue, out int pnMultParameter, out int pnDivParameter, out int pnBaseParameter, out int pnOffsetParameter, out int pnPrecision, out int pnConversionCode);
        
        /// <summary>
        /// Check if value is valid for the given value type.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="bstrTextValue">text input value</param>
        /// <param name="nValueType">see in EDriveParameterValueType</param>
        /// <param name="pbIsValid">determines if text value is valid (true/false)</param>
        /// <param name="pnErrorType">see in ConvertValueError</param>
        /// <param name="bDisplayErrorMsg">determines if error messages are displayed (RDT1 equivalent only)</param>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsTextValueValid([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTextValue, [System.Runtime.InteropServices.InAttribute()] int nValueType, out int pbIsValid, out int pnErrorType, int bDisplayErrorMsg);
        
        /// <summary>
        /// Returns the Multiplier, Divider, Offset and Precision
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="nFormulaSelect">Formula Select</param>
        /// <param name="pfMultValue">Multiplier</param>
        /// <param name="pfDivValue">Divider</param>
        /// <param name="pfBaseValue">Base</param>
        /// <param name="pfOffsetValue">Offset</param>
        /// <param name="pnPrecision">Precision</param>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetActiveFormulaData([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nFormulaSelect, out float pfMultValue, out float pfDivValue, out float pfBaseValue, out float pfOffsetValue, out int pnPrecision);
        
        /// <summary>
        /// Gets the data type for a particular parameter in a 
        /// drive.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's unique schema instance number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="pnDataType">Parameter's data type</param>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSDKDataType([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, out int pnDataType);
        
        /// <summary>
        /// Gets the parameter's data values 
        /// and attributes (single method returns 
        /// all data).
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="bReadFromDrive">Read from the drive? (True/False)</param>
        /// <param name="pdwValue">Current drive's (live) internal value</param>
        /// <param name="pbstrValueAsText">Text translation of current internal value</param>
        /// <param name="pbstrEngValue">Text translation of live internal value in the select eng/user units</param>
        /// <param name="pbstrParameterComment">Parameter's comment (user settable)</param>
        /// <param name="pbstrParameterAlias">Parameter's alias</param>
        /// <param name="pnSourceParameter">Source Parameter</param>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterDataFull_1([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, out uint pdwValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterComment, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias, out int pnSourceParameter);
        
        /// <summary>
        /// Gets the parameter's current engineering value
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="bReadFromDrive">Read from the drive?</param>
        /// <param name="pbstrEngValue">engineering value</param>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterEngValue_1([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue);
        
        /// <summary>
        /// Gets all of a parameter's attributes in a 
        /// single method.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">Drive's schema number</param>
        /// <param name="nSchemaInstanceNumberDisplay">Drive's (display) schema number (same for parameter values that supports more than 16-bit - Pr 4.x)</param>
        /// <param name="nParameterNumber">Parameter</param>
        /// <param name="pbstrParameterName">Parameter's name</param>
        /// <param name="pbstrParameterNameDisplay">Parameter's display name (if different from the parameter's name)</param>
        /// <param name="pbstrEngUnits">Eng unit associated with parameter</param>
        /// <param name="pbstrEngUnitsDisplay">Eng unit associated with parameter with same hex id (display version)</param>
        /// <param name="pdwInitValue">Default value</param>
        /// <param name="pdwMinValue">Minimum value</param>
        /// <param name="pdwMaxValue">Maximum value</param>
        /// <param name="pbstrEngInitValue">Default engineering value</param>
        /// <param name="pbstrEngInitValueDisplay">Default engineering value (display version)</param>
        /// <param name="pbstrEngMinValue">Minimum engineering value</param>
        /// <param name="pbstrEngMinValueDisplay">Minimum engineering value (display version)</param>
        /// <param name="pbstrEngMaxValue">Maximum engineering value</param>
        /// <param name="pbstrEngMaxValueDisplay">Maximum engineering value (display version)</param>
        /// <param name="pnDataType">Parameter's data type</param>
        /// <param name="pdwAttributeFlags">Attribute's attribute flags</param>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterAttributesFullDisplay([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumberDisplay, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterNameDisplay, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnitsDisplay, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValueDisplay, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValueDisplay, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValueDisplay, out int pnDataType, out uint pdwAttributeFlags);
        
        /// <summary>
        /// Get the port list this parameter supports.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="pbstrPortList">port list</param>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectorPortList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPortList);
        
        /// <summary>
        /// Get the list of parameters in a given port in a parameter 
        /// selector or reference parameter.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="nPortToQuery">port number to query</param>
        /// <param name="pbstrParameterList">list of parameters</param>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectorParameterList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nPortToQuery, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
        
        /// <summary>
        /// Convert indirect parameter value to port/parameter/bit
        /// number
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="dwInternalValue">internal value</param>
        /// <param name="pnPortNumber">port number</param>
        /// <param name="pnParameter">actual parameter number</param>
        /// <param name="pnBitNumber">bit number</param>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertIndirectToPortParamBit([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, out int pnPortNumber, out int pnParameter, out int pnBitNumber);
        
        /// <summary>
        /// Get the list of bits in the given parameter
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="nPortToQuery">port to query (0 for bit based parameter)</param>
        /// <param name="nParameterToQuery">parameter to query</param>
        /// <param name="pbstrBitList">bit list</param>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectorParameterBitList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nPortToQuery, [System.Runtime.InteropServices.InAttribute()] int nParameterToQuery, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrBitList);
        
        /// <summary>
        /// Returns the parameter's extended attribute flags
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="pdwExtendedAttributeFlags">returns the extended attribute flags</param>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterExtendedAttributeFlags([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, out uint pdwExtendedAttributeFlags);
        
        /// <summary>
        /// Get the port list to query the parameter in
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="pbstrPortList">available port to query</param>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterReferencePortList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPortList);
        
        /// <summary>
        /// Converts the current internal value to text.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's unique schema instance number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="dwInternalValue">internal value</param>
        /// <param name="pbstrTextValue">text value</param>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertIndirectOrReferenceInternalToText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrTextValue);
        
        /// <summary>
        /// Get the list of parameters in a given port in a 
        /// reference parameter.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="nPortToQuery">port number to query</param>
        /// <param name="pbstrParameterList">list of parameters</param>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetReferenceParameterList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nPortToQuery, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
        
        /// <summary>
        /// Get parameter's text attribute.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number</param>
        /// <param name="nParameterNumber">parameter</param>
        /// <param name="nAttributeID">text attribute ID</param>
        /// <param name="pbstrText">text of the attribute</param>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterTextAttribute([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nAttributeID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrText);
        
        /// <summary>
        /// Returns a list of parameters in the schema instance which 
        /// require a drive flush and restart to have the limits take 
        /// effect.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number (must be SCHEMA_ACTIVE)</param>
        /// <param name="pnNumberOfParameters">the total number of parameters who s min, max, or default values will change due to other parameter settings in this SchematInstance</param>
        /// <param name="pbstrParameterList">whitespace deliminated string of hex parameter numbers</param>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMinMaxDefaultProviderList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, out int pnNumberOfParameters, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
        
        /// <summary>
        /// Returns a list of parameters in the Active schema instance 
        /// whose current values are outside of their limits.  This 
        /// condition may result from changes in other parameters or 
        /// from a restart when the out-of-range parameter has no 
        /// source link.
        /// </summary>
        /// <param name="nSchemaInstanceNumber">drive's schema number (must be SCHEMA_ACTIVE)</param>
        /// <param name="pnNumberOfParameters">number of parameters outside of range</param>
        /// <param name="pbstrParameterList">whitespace deliminated string of hex parameter numbers</param>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetOutOfRangeParameters([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, out int pnNumberOfParameters, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
    }
}
