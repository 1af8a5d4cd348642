using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.LicenseSet
{
    /// <summary>
    /// Licensing service types.
    /// </summary>
    [ComVisible(true), Description("Licensing service types.")]
    public enum LicensingService
    {
        /// <summary>
        /// Unknown service.
        /// </summary>
        [Description("Unknown service.")]
        UnknownService = 0,
        /// <summary>
        /// WIBU service.
        /// </summary>
        [Description("WIBU service.")]
        WibuService = 1
    };

    /// <summary>
    /// Manages informations about the licenses of a license set.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Description("Manages informations about the licenses of a license set.")]
    public interface ILicenseInformations
    {
        /// <summary>
        /// Gets the number of license informations in this collection.
        /// </summary>
        int Count { [Description("Gets the number of license informations in this collection.")] get; }

        /// <summary>
        /// Gets the license information with the given index.
        /// </summary>
        /// <param name="index">Index of license</param>
        /// <returns>License information</returns>
        [Description("Gets the license information with the given index.")]
        ILicenseInformation Item(int index);

        /// <summary>
        /// Gets an enumerator for the license informations in this collection.
        /// </summary>
        /// <returns>Found licesen informations</returns>
        [Description("Gets an enumerator for the license informations in this collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Adds a license to the license set.
        /// </summary>
        /// <param name="licenseName">Name of license</param>
        /// <param name="licenseVersion">Version of license</param>
        /// <param name="licenseId">ID of license</param>
        [Description("Adds a license to the license set.")]
        void AddLicense(string licenseName, string licenseVersion, int licenseId);

        /// <summary>
        /// Adds the licenses of the given license container to the license set.
        /// </summary>
        /// <param name="containerName">Name of containing product</param>
        [Description("Adds the licenses of the given license container to the license set.")]
        void AddContainer(string containerName);
    }


    /// <summary>
    /// Provides information about a license.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Description("Provides information about a license.")]
    public interface ILicenseInformation
    {
        /// <summary>
        /// Gets the name of the license.
        /// </summary>
        string Name { [Description("Gets the name of the license.")] get; }

        /// <summary>
        /// Gets the version string of the license.
        /// </summary>
        string Version { [Description("Gets the version string of the license.")] get; }

        /// <summary>
        /// Gets the licenses ID.
        /// </summary>
        int ID { [Description("Gets the licenses ID.")] get; }

        /// <summary>
        /// Gets a value indicating whether the license is expiring.
        /// </summary>
        bool IsExpiring { [Description("Gets a value indicating whether the license is expiring.")] get; }

        /// <summary>
        /// Gets the number of remaining days for which an expiring license will be available.
        /// </summary>
        int RemainingDays { [Description("Gets the number of remaining days for which an expiring license will be available.")] get; }

        /// <summary>
        /// Gets the expiration date of an expiring license.
        /// </summary>
        DateTime ExpirationDate { [Description("Gets the expiration date of an expiring license.")] get; }

        /// <summary>
        /// Gets the type of licensing service used to test the license.
        /// </summary>
        LicensingService Service { [Description("Gets the type of licensing service used to test the license.")] get; }
    }
}
