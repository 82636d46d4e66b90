// Uses the library against one cluster node: init, login, two operations, logout, shutdown.
// Run it with the node's URL, for example: mono Example.exe http://127.0.0.1:18080
using System;
using com.daltenor.mes.imsapi.client.dotnet;
using com.daltenor.mes.imsapi.domain.container;

public static class Program
{
    public static int Main(string[] args)
    {
        IMSApiDotNet api = IMSApiDotNet.loadLibrary();
        IMSApiDotNet.setProperty("daltenor.appid", "example");
        IMSApiDotNet.setProperty("daltenor.artes.clusternodes", args.Length > 0 ? args[0] : "http://127.0.0.1:18080");

        int rc = api.imsapiInit();
        Console.WriteLine("imsapiInit: " + rc);
        if (rc != IMSApiDotNetConstants.RES_OK)
        {
            return 1;
        }

        IMSApiSessionContextStruct session;
        rc = api.regLogin(new IMSApiSessionValidationStruct("station-1", "", "user", "secret", "1", "S", ""), out session);
        Console.WriteLine("regLogin: " + rc + ", session id " + (session == null ? "none" : session.sessionId.ToString()));

        // Filters go in as key/value pairs; each result key gets one value back.
        KeyValue[] partFilter = { new KeyValue("PART_NUMBER", "4711") };
        string[] partValues;
        rc = api.mdataGetPartData(session, "station-1", partFilter, new[] { "PART_NUMBER", "PART_DESC" }, out partValues);
        Console.WriteLine("mdataGetPartData: " + rc + ", " + string.Join(", ", partValues ?? new string[0]));

        string[] serialValues;
        rc = api.trGetSerialNumberInfo(session, "station-1", "SN-0001", "1", new[] { "SERIAL_NUMBER_STATE", "WORKORDER_NUMBER" }, out serialValues);
        Console.WriteLine("trGetSerialNumberInfo: " + rc + ", " + string.Join(", ", serialValues ?? new string[0]));

        Console.WriteLine("regLogout: " + api.regLogout(session));
        Console.WriteLine("imsapiShutdown: " + api.imsapiShutdown());
        return 0;
    }
}
