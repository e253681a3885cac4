using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Dynamic;


public class ApiEndPoints
{
    
};
