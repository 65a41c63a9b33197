using System;
using Microsoft.Win32.TaskScheduler;

namespace TaskCreator
{
    class Program
    {
        private static string TaskName = "UpdateZabbixAgent";

        static void Main(string[] args)
        {
            if(args.Length > 0)
            {
                var command = args[0].ToLowerInvariant();
                if(command == "install")
                {
                    InstallTask();
                }
                else
                {
                    return;
                }
            }

            RunTask(); 
        }

        private static Task InstallTask()
        {
            var srvAppPath = @"\\fileserver.example\Distrib\Zabbix\fbiAgent\ScriptRunner.exe";
            var srvAppDir = @"\\fileserver.example\Distrib\Zabbix\fbiAgent\";

            TaskService ts = new TaskService();
            TaskDefinition td = ts.NewTask();

            td.Actions.Add(srvAppPath, null, srvAppDir);

            return ts.RootFolder.RegisterTaskDefinition(TaskName, td, TaskCreation.CreateOrUpdate, "NT AUTHORITY\\SYSTEM", null, TaskLogonType.ServiceAccount);
        }

        private static void RunTask()
        {
            TaskService ts = new TaskService();
            var task = ts.GetTask(TaskName) ?? InstallTask();
            task.Run();
        }
    }
}
