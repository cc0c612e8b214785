using System;
using System.ComponentModel;

namespace Reliable.BusinessDomains.SystemObjectProperties
{
    /// <summary>
    ///     Enums
    /// </summary>
    /// <remarks>NOTE: The [DescriptionAttribute()] are used to cross match between T5.X Java (In Image <system>/.enums/objoverride *.ss which is the list of override strings and T6.X.NET/Workbench (this file) for support of Commands in multiple languages</remarks>
    [Serializable]
    public enum OverrideValue
    {
        [Description("A")] Automatic = 1,

        [Description("M")] Manual,

        [Description("T")] Timed,

        [Description("O")] Overridden,

        [Description("S")] Switch
    } ;
}
