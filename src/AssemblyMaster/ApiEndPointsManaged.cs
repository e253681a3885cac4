using System.Web;

using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management;

public class ApiEndPointsManaged
{
    public static int[] GetEncryptionKey()
    {
        return new int[] { 0x1F3A5C77, 0x6B2E9D41, 0x0C84F2A3, 0x59D71E06, 0x7E40B9C2, 0x23F6A58D, 0x4A1C0E9F, 0x68B3D754 };
    }
};
