using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using nemsis3WS;

/// <summary>
/// Calls one operation of the NEMSIS service through WCF and prints its answer:
///   NemsisServiceClient.exe http://127.0.0.1:8089/Service.svc SubmitDataNoTransfer 3.4.0 1001 WY 0 7
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        ChannelFactory<INEMSISService> factory = new ChannelFactory<INEMSISService>(
            new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(args[0]));
        INEMSISService service = factory.CreateChannel();
        MethodInfo operation = typeof(INEMSISService).GetMethod(args[1]);
        object[] values = operation.GetParameters().Select((p, i) => p.ParameterType.IsEnum
            ? Enum.Parse(p.ParameterType, args[i + 2])
            : Convert.ChangeType(args[i + 2], p.ParameterType)).ToArray();
        Console.WriteLine(operation.Invoke(service, values));
        factory.Close();
        return 0;
    }
}
