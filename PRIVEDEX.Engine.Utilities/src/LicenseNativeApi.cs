/*
 * Wraps entry points from two unmanaged licensing DLLs in public instance methods that take and
 * return plain .NET types. Each wrapper sets up StringBuilder buffers for native text outputs and
 * local ints for most numeric outputs. It then calls the import, copies the results into the
 * caller's ref parameters and returns the native status code unchanged. The class holds no state,
 * so the wrappers can be called in any order, except that the handle from OpenLicenseFile is the
 * value CloseLicenseFile expects.
 */
using System.Text;

using System.Runtime.InteropServices;


/// <summary>
/// Has no fields, so each instance only gives callers access to the wrappers, and creating several
/// instances changes nothing.
/// </summary>
class LicenseNativeApi
{
    /// <summary>
    /// Every import uses CharSet.Ansi, so .NET strings are marshalled as single-byte ANSI text.
    /// Each StringBuilder marked LPStr gets a native buffer sized from its Capacity, so the
    /// capacities chosen in the wrappers limit how much text can come back.
    /// </summary>
    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_GetErrorStr")]
    private static extern void SK_GetErrorStr(int errorNumber, [MarshalAs(UnmanagedType.LPStr)] StringBuilder errorText);


    /// <summary>
    /// The int return is the library's status code; status, statusCode and message are outputs the
    /// native side fills.
    /// </summary>
    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_GetLicenseStatusEx")]
    private static extern int SK_GetLicenseStatusEx(int flags, string url, string proxy, string page, int licenseId, string password, [MarshalAs(UnmanagedType.LPStr)] StringBuilder status, ref int statusCode, [MarshalAs(UnmanagedType.LPStr)] StringBuilder message);


    /// <summary>
    /// The nine StringBuilder arguments are output buffers, filled positionally, one per
    /// registration field.
    /// </summary>
    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_GetRegDataEx")]
    private static extern int SK_GetRegDataEx(int flags, string url, string proxy, string page, int licenseId, string password, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field1, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field2, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field3, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field4, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field5, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field6, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field7, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field8, [MarshalAs(UnmanagedType.LPStr)] StringBuilder field9);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_GetTCDataEx")]
    private static extern int SK_GetTCDataEx(int flags, string url, string proxy, string page, int licenseId, string password, int sessionCode, int computerId, ref int triggerCode, ref int triggerData, [MarshalAs(UnmanagedType.LPStr)] StringBuilder message);


    /// <summary>
    /// Unlike SK_GetTCDataEx, the license ID and password are outputs here, returned through ref
    /// licenseId and the password buffer.
    /// </summary>
    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_GetTCDataDlg")]
    private static extern int SK_GetTCDataDlg(int flags, int windowHandle, int options, string url, string proxy, string page, int sessionCode, int computerId, ref int triggerCode, ref int triggerData, ref int licenseId, [MarshalAs(UnmanagedType.LPStr)] StringBuilder password, [MarshalAs(UnmanagedType.LPStr)] StringBuilder message);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_Parse")]
    private static extern int SK_Parse(int flags, string data, int index, string delimiter, [MarshalAs(UnmanagedType.LPStr)] StringBuilder result);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_PostCounterEx")]
    private static extern int SK_PostCounterEx(int flags, string url, string proxy, string page, int licenseId, int counterType, int value1, int value2, int value3, int value4, [MarshalAs(UnmanagedType.LPStr)] StringBuilder message);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_PostEvalDataEx")]
    private static extern int SK_PostEvalDataEx(int flags, string url, string proxy, string page, string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, ref int evaluationId);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_ProcEZTrig1")]
    private static extern int SK_ProcEZTrig1(int flags, string fileName, string password, int triggerCode, ref int result);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_PostStringEx")]
    private static extern int SK_PostStringEx(int flags, string url, string proxy, string page, int licenseId, string password, string value1, string value2, string value3, string value4, [MarshalAs(UnmanagedType.LPStr)] StringBuilder response);


    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_ConnectionState")]
    private static extern int SK_ConnectionState(int flags, string url, string proxy, string page, string options, int timeout);


    /// <summary>
    /// The twelve field strings are inputs only; nothing but the status code comes back.
    /// </summary>
    [DllImport("skca32.dll", CharSet = CharSet.Ansi, EntryPoint = "SK_PostRegData")]
    private static extern int SK_PostRegData(int flags, string url, string proxy, string page, int licenseId, string password, string field1, string field2, string field3, string field4, string field5, string field6, string field7, string field8, string field9, string field10, string field11, string field12);

    /// <summary>
    /// Comes from the second library and returns the opened file's handle through the ref int.
    /// </summary>
    [DllImport("keylib32.dll", CharSet = CharSet.Ansi, EntryPoint = "pp_lfopen")]
    private static extern int pp_lfopen(string fileName, int flags, int licenseType, string password, ref int handle);

    [DllImport("keylib32.dll", CharSet = CharSet.Ansi, EntryPoint = "pp_lfclose")]
    private static extern int pp_lfclose(int handle);


    /// <summary>
    /// The handle passes through a local that starts at 0 and is copied to the caller even when the
    /// native call reports an error. The caller therefore always gets whatever the native side left
    /// there.
    /// </summary>
    public int OpenLicenseFile(string fileName, int flags, int licenseType, string password, ref int handle)
    {
        int result = 0;
        int fileHandle = 0;
        result = pp_lfopen(fileName, flags, licenseType, password, ref fileHandle);
        handle = fileHandle;
        return result;
    }

    /// <summary>
    /// The native return value is discarded, so a failed close is not reported to the caller.
    /// </summary>
    public void CloseLicenseFile(int handle)
    {
        pp_lfclose(handle);
    }

    public void GetErrorMessage(int errorNumber, ref string errorText)
    {
        // Capacity 75 with a maximum of 100 bounds the error text the native call can write; the
        // text is read back only after the call.
        System.Text.StringBuilder text = new System.Text.StringBuilder(75, 100);
        SK_GetErrorStr(errorNumber, text);
        errorText = text.ToString();
    }

    public int GetLicenseStatusDetails(int flags, string url, string proxy, string page, int licenseId, string password, ref string status, ref int statusCode, ref string message)
    {
        // Status text gets a small buffer (capacity 10, maximum 15) and the message a larger one
        // (75, maximum 100).
        System.Text.StringBuilder statusText = new System.Text.StringBuilder(10, 15);
        System.Text.StringBuilder messageText = new System.Text.StringBuilder(75, 100);
        int result = 0;
        int code = 0;
        // The outputs are copied back whatever result says, so on failure the caller receives
        // whatever the buffers and the zero-initialised code hold.
        result = SK_GetLicenseStatusEx(flags, url, proxy, page, licenseId, password, statusText, ref code, messageText);
        statusCode = code;
        message = messageText.ToString();
        status = statusText.ToString();
        return result;
    }

    public int GetRegistrationData(int flags, string url, string proxy, string page, int licenseId, string password, ref string field1, ref string field2, ref string field3, ref string field4, ref string field5, ref string field6, ref string field7, ref string field8, ref string field9)
    {
        // Nine equal buffers of capacity 50 (maximum 55); text1 through text9 map in order onto
        // field1 through field9.
        System.Text.StringBuilder text1 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text2 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text3 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text4 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text5 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text6 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text7 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text8 = new System.Text.StringBuilder(50, 55);
        System.Text.StringBuilder text9 = new System.Text.StringBuilder(50, 55);
        int result = 0;
        result = SK_GetRegDataEx(flags, url, proxy, page, licenseId, password, text1, text2, text3, text4, text5, text6, text7, text8, text9);
        field1 = text1.ToString();
        field2 = text2.ToString();
        field3 = text3.ToString();
        field4 = text4.ToString();
        field5 = text5.ToString();
        field6 = text6.ToString();
        field7 = text7.ToString();
        field8 = text8.ToString();
        field9 = text9.ToString();
        return result;
    }

    public int GetTriggerCodeData(int flags, string url, string proxy, string page, int licenseId, string password, int sessionCode, int computerId, ref int triggerCode, ref int triggerData, ref string message)
    {
        int result = 0;
        int code = 0;
        int data = 0;
        // The message buffer here is small, capacity 20 with a maximum of 30.
        System.Text.StringBuilder messageText = new System.Text.StringBuilder(20, 30);
        result = SK_GetTCDataEx(flags, url, proxy, page, licenseId, password, sessionCode, computerId, ref code, ref data, messageText);
        message = messageText.ToString();
        triggerCode = code;
        triggerData = data;
        return result;
    }

    public int GetTriggerDialogData(int flags, int windowHandle, int options, string url, string proxy, string page, int sessionCode, int computerId, ref int triggerCode, ref int triggerData, ref int licenseId, ref string password, ref string message)
    {
        int result = 0;
        int id = 0;
        System.Text.StringBuilder passwordText = new System.Text.StringBuilder(20, 25);
        System.Text.StringBuilder messageText = new System.Text.StringBuilder(20, 30);
        // triggerCode and triggerData are passed straight through by ref, so the caller's incoming
        // values reach the native call, unlike GetTriggerCodeData, whose locals start at zero.
        // Only licenseId goes through a zeroed local.
        result = SK_GetTCDataDlg(flags, windowHandle, options, url, proxy, page, sessionCode, computerId, ref triggerCode, ref triggerData, ref id, passwordText, messageText);
        message = messageText.ToString();
        password = passwordText.ToString();
        licenseId = id;
        return result;
    }

    public int ParseLicenseData(int flags, string data, int index, string delimiter, ref string value)
    {
        // The index argument selects which delimited part of data is returned; that part must fit
        // the 100-character buffer.
        System.Text.StringBuilder valueText = new System.Text.StringBuilder(100, 110);
        int result = 0;
        result = SK_Parse(flags, data, index, delimiter, valueText);
        value = valueText.ToString();
        return result;
    }

    public int GetCounterData(int flags, string url, string proxy, string page, int licenseId, int counterType, int value1, int value2, int value3, int value4, ref string message)
    {
        System.Text.StringBuilder messageText = new System.Text.StringBuilder(20, 30);
        int result = 0;
        // Despite the Get prefix, this calls the post-counter import, sending four integer values
        // for the given counter type and returning the response message.
        result = SK_PostCounterEx(flags, url, proxy, page, licenseId, counterType, value1, value2, value3, value4, messageText);
        message = messageText.ToString();
        return result;
    }

    public int PostEvaluationData(int flags, string url, string proxy, string page, string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, ref int evaluationId)
    {
        int result = 0;
        int id = 0;
        // The evaluation ID goes through a zeroed local and is copied to the caller even if result
        // signals failure.
        result = SK_PostEvalDataEx(flags, url, proxy, page, value1, value2, value3, value4, value5, value6, value7, value8, value9, ref id);
        evaluationId = id;
        return result;
    }

    public int ProcessEZTrigger(int flags, string fileName, string password, int triggerCode, ref int triggerResult)
    {
        int result = 0;
        int value = 0;
        // The trigger result goes through a zeroed local before being copied to the caller.
        result = SK_ProcEZTrig1(flags, fileName, password, triggerCode, ref value);
        triggerResult = value;
        return result;
    }

    public int GetStringPostData(int flags, string url, string proxy, string page, int licenseId, string password, string value1, string value2, string value3, string value4, ref string response)
    {
        int result = 0;
        // The response buffer uses the default StringBuilder constructor rather than an explicit
        // capacity.
        System.Text.StringBuilder responseText = new System.Text.StringBuilder();
        result = SK_PostStringEx(flags, url, proxy, page, licenseId, password, value1, value2, value3, value4, responseText);
        response = responseText.ToString();
        return result;
    }

    public int GetConnectionState(int flags, string url, string proxy, string page, string options, int timeout)
    {
        int result = 0;
        // Returns the native status code directly; LicenseFile.GetInternetLicense treats any
        // non-zero value as "server unavailable".
        result = SK_ConnectionState(flags, url, proxy, page, options, timeout);
        return result;
    }

    public int PostRegistrationData(int flags, string url, string proxy, string page, int licenseId, string password, string field1, string field2, string field3, string field4, string field5, string field6, string field7, string field8, string field9, string field10, string field11, string field12)
    {
        int result = 0;
        result = SK_PostRegData(flags, url, proxy, page, licenseId, password, field1, field2, field3, field4, field5, field6, field7, field8, field9, field10, field11, field12);
        return result;
    }
}
