using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace torneTec.Common.LicenseManager
{
    /// <summary>
    /// Start mode enumeration.
    /// </summary>
    [ComVisible(true), Description("Start mode enumeration.")]
    public enum LicenseManagerStartMode
    {
        /// <summary>
        /// No license.
        /// </summary>
        [Description("No license.")]
        NoLicense = 0,
        /// <summary>
        /// Developer mode.
        /// </summary>
        [Description("Developer mode.")]
        DeveloperVersion = 1,
        /// <summary>
        /// Operator mode.
        /// </summary>
        [Description("Operator mode.")]
        OperatorVersion = 2
    };

    /// <summary>
    /// Product license types 
    /// </summary>
    [ComVisible(true), Description("Product license types")]
    public enum LicenseManagerLicenseType
    {
        /// <summary>
        /// Unknown license.
        /// </summary>
        [Description("Unknown license.")]
        UnknownLicense = 0,
        /// <summary>
        /// WIBU license.
        /// </summary>
        [Description("WIBU license.")]
        WibuLicense = 1,
        /// <summary>
        /// Site license.
        /// </summary>
        [Description("Site license.")]
        SiteLicense = 2,
        /// <summary>
        /// Floating network license.
        /// </summary>
        [Description("Floating network license.")]
        FloatingNetworkLicense = 3,
        /// <summary>
        /// Node locked license.
        /// </summary>
        [Description("Node locked license.")]
        NodeLockedLicense = 4
    };

    /// <summary>
    /// Interface to access the functionality of an license manager
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Description("License manager interface")]
    public interface IDSLicenseManager
    {
        /// <summary>
        /// Get start mode.
        /// </summary>
        /// <param name="startMode">Start mode, see LicenstManagerStartMode</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get start mode.")]
        int GetStartMode(out int startMode);

        /// <summary>
        /// Test if components license is valid.
        /// </summary>
        /// <param name="componentName">Name of callers component.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Test if components license is valid.")]
        int LicenseValid(string componentName);

        /// <summary>
        /// Fast license check.
        /// </summary>
        /// <param name="componentName">Name of callers component.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Fast license check.")]
        int CheckLicense(string componentName);

        /// <summary>
        /// Extended, slow license check
        /// </summary>
        /// <param name="bstrComponentName">Name of callers component</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Extended, slow license check")]
        int CheckLicenseEx(string bstrComponentName);

        /// <summary>
        /// Get license expiration date.
        /// </summary>
        /// <param name="bstrComponentName">Name of callers component..</param>
        /// <param name="pdatDate">Expiration date</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get license expiration date.")]
        int GetExpiringDate(string bstrComponentName, out DateTime pdatDate);

        /// <summary>
        /// Get license information
        /// </summary>
        /// <param name="componentName">Name of calling component.</param>
        /// <param name="licenseString">License string</param>
        /// <param name="licenseId">License ID.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get license information")]
        int GetLicense(string componentName, out string licenseString, out int licenseId);

        /// <summary>
        /// Get message for last error
        /// </summary>
        /// <param name="componentName">Name of callers component.</param>
        /// <param name="message">Message for last error</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get message for last error.")]
        int GetLastErrorMessage(string componentName, out string message);

        /// <summary>
        /// Get ID of last error.
        /// </summary>
        /// <param name="componentName">Name of callers component</param>
        /// <param name="errorId">ID of last error</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get ID of last error.")]
        int GetLastErrorId(string componentName, [MarshalAs(UnmanagedType.U4)] out uint errorId );

        /// <summary>
        /// Get products license ID
        /// </summary>
        /// <param name="str">Products license ID</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get products license ID.")]
        int GetLicenseID(out string str );

        /// <summary>
        /// Get products license type.
        /// </summary>
        /// <param name="type">See LicensemanagerLicenseType</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Error)]
        [Description("Get products license type.")]
        int GetLicenseType( out LicenseManagerLicenseType type );
    };
}
