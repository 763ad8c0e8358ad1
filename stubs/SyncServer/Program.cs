// Stand-in for the farm-data web service and its sign-in: bound to 127.0.0.1 on the port given
// on the command line (--port N).
using System;
using Microsoft.AspNetCore.Builder;

namespace SyncServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = Array.IndexOf(args, "--port") is var i && i >= 0 ? args[i + 1] : "5080";
            var app = WebApplication.CreateBuilder(args).Build();
            app.Urls.Add("http://127.0.0.1:" + port);
            app.Run();
        }
    }
}
