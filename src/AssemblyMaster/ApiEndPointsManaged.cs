using System.Web;

using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management;

public class ApiEndPointsManaged
{
};
