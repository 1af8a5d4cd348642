/*
 * These tests pin the public contracts of the common library, so a reordered, added or removed
 * member fails a test. Three theories use reflection to compare interface attributes, base
 * interfaces, method order and enum names by value against fixed lists. A fact writes a
 * FrameHeader into unmanaged memory and reads it back. The first two theories share MethodNames.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.Common.FeatureManager;
using torneTec.Common.Interop;
using torneTec.Common.LicenseManager;
using torneTec.Common.LicenseSet;
using torneTec.Common.OptionsPages;
using torneTec.Common.PythonInterpreter;
using torneTec.Common.TimeCursor;
using torneTec.Common.UserFunctions;
using torneTec.Common.UserSettings;
using torneTec.Common.VideoCapturing;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// GetMethods promises no order, so sorting by MetadataToken restores declaration order.
    /// Property accessors show up as get_ and set_ methods, and an interface yields only the
    /// methods it declares itself, not those of its bases.
    /// </summary>
    static string[] MethodNames(Type type) =>
        type.GetMethods().OrderBy(m => m.MetadataToken).Select(m => m.Name).ToArray();

    [Theory]
    [InlineData(typeof(IDSLicenseManager), ComInterfaceType.InterfaceIsIUnknown, new[] { "GetStartMode", "LicenseValid", "CheckLicense", "CheckLicenseEx", "GetExpiringDate", "GetLicense", "GetLastErrorMessage", "GetLastErrorId", "GetLicenseID", "GetLicenseType" })]
    [InlineData(typeof(ILicenseInformations), ComInterfaceType.InterfaceIsIUnknown, new[] { "get_Count", "Item", "GetEnumerator", "AddLicense", "AddContainer" })]
    [InlineData(typeof(ILicenseInformation), ComInterfaceType.InterfaceIsIUnknown, new[] { "get_Name", "get_Version", "get_ID", "get_IsExpiring", "get_RemainingDays", "get_ExpirationDate", "get_Service" })]
    [InlineData(typeof(IPythonScriptDocument), ComInterfaceType.InterfaceIsIUnknown, new[] { "get_IsActive", "get_IsModified", "get_IsReadOnly", "get_DocumentPlacement", "get_FullPath", "get_AutomationFacade", "Close", "Save", "Activate", "OnFileRenamed" })]
    [InlineData(typeof(IPythonScriptProjectItem), ComInterfaceType.InterfaceIsIUnknown, new[] { "get_DocumentKey", "get_DocumentPlacement", "OnDocumentOpened", "OnIsModifiedChanged", "OnIsReadOnlyChanged", "OnDocumentClosed" })]
    [InlineData(typeof(IPythonScriptProjectManager), ComInterfaceType.InterfaceIsIUnknown, new[] { "OnOpenPythonScript" })]
    [InlineData(typeof(ITimeCursorServiceCOM), ComInterfaceType.InterfaceIsIUnknown, new[] { "TimeCursorPositionChanged", "BeginNotificationTimeCursorPositionChanged", "EndNotificationTimeCursorPositionChanged", "TimeCursorStateChanged" })]
    [InlineData(typeof(IFeatureManagerTerminate), ComInterfaceType.InterfaceIsDual, new[] { "Disconnect" })]
    public void ComInterfacesKeepTheirVtable(Type type, ComInterfaceType interfaceType, string[] vtable)
    {
        // If the attribute is missing, GetCustomAttribute returns null and reading Value throws,
        // which fails the case.
        Assert.Equal(interfaceType, type.GetCustomAttribute<InterfaceTypeAttribute>().Value);
        // Comparing the arrays in order catches a swapped pair of methods as well as an added or
        // removed one, since COM slots follow declaration order.
        Assert.Equal(vtable, MethodNames(type));
    }

    [Theory]
    [InlineData(typeof(IOptionsPageHierarchical), new[] { typeof(IOptionsPage) }, new[] { "get_Pages" })]
    [InlineData(typeof(ISpecifyWizardPages), new Type[0], new[] { "GetPages" })]
    [InlineData(typeof(IUserFunctionsManager), new Type[0], new[] { "get_UserFunctions", "AddUserFunction", "ExecuteUserFunction", "DeleteUserFunction" })]
    [InlineData(typeof(IUserFunction), new Type[0], new[] { "get_DisplayName", "set_DisplayName", "get_Description", "set_Description", "get_Command", "set_Command", "get_Arguments", "set_Arguments", "get_WorkingDirectory", "set_WorkingDirectory", "get_ShowWindow", "set_ShowWindow", "SetImage" })]
    [InlineData(typeof(IUserSettingsManager), new Type[0], new[] { "Import", "Export", "Reset", "CopyDemos" })]
    public void ContractsKeepTheirBaseAndMembers(Type type, Type[] bases, string[] members)
    {
        // GetInterfaces lists every inherited interface, so an empty array asserts that the type
        // has no base at all.
        Assert.Equal(bases, type.GetInterfaces());
        Assert.Equal(members, MethodNames(type));
    }

    [Theory]
    [InlineData(typeof(SaveBehavior), new[] { "PromptSaveChanges", "SaveChanges", "SilentlySaveChanges", "NoSaveChanges" })]
    [InlineData(typeof(LicenseManagerStartMode), new[] { "NoLicense", "DeveloperVersion", "OperatorVersion" })]
    [InlineData(typeof(LicenseManagerLicenseType), new[] { "UnknownLicense", "WibuLicense", "SiteLicense", "FloatingNetworkLicense", "NodeLockedLicense" })]
    [InlineData(typeof(LicensingService), new[] { "UnknownService", "WibuService" })]
    public void ComEnumsKeepTheirValues(Type type, string[] namesByValue)
    {
        // Index v of the expected list must name value v: for LicensingService, 0 must be
        // UnknownService and 1 WibuService.
        Assert.Equal(namesByValue, Enumerable.Range(0, namesByValue.Length).Select(v => Enum.GetName(type, v)));
        // The range check alone misses a member added outside 0 to n-1; comparing the total count
        // catches it.
        Assert.Equal(namesByValue.Length, Enum.GetValues(type).Length);
    }

    [Fact]
    public void FrameHeaderCrossesUnmanagedMemory()
    {
        // The non-integer framerate exercises a fractional field. The timestamp 45296789 ms is
        // 12:34:56.789.
        var header = new FrameHeader
        {
            headerLength = Marshal.SizeOf<FrameHeader>(), headerVersion = 1,
            captureMode = CaptureMode.Continuous, compression = CompressionType.Jpeg, imageQuality = 75,
            imageWidth = 320, imageHeight = 240, bitsPerPixel = 8, colorMode = ColorMode.Rgb,
            framerate = 12.5, timestamp = 45296789
        };
        IntPtr memory = Marshal.AllocHGlobal(header.headerLength);
        try
        {
            Marshal.StructureToPtr(header, memory, false);
            // Passing proves that headerLength is the 4-byte value at offset 0, where a reader
            // finds the header size.
            Assert.Equal(header.headerLength, Marshal.ReadInt32(memory));
            // The whole header read back must equal the original, field by field, through Equals.
            Assert.Equal(header, Marshal.PtrToStructure<FrameHeader>(memory));
        }
        finally
        {
            // Freeing in finally releases the buffer even when an assertion throws.
            Marshal.FreeHGlobal(memory);
        }
    }
}
