// Stand-in for the Windows Task Scheduler: keeps each registered task as NAME.task in the current folder.
using System;
using System.IO;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskCreation { CreateOrUpdate }

    public enum TaskLogonType { ServiceAccount }

    public class TaskService
    {
        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask() => new TaskDefinition();

        public Task GetTask(string name) => File.Exists(name + ".task") ? new Task(name) : null;
    }

    public class TaskFolder
    {
        public Task RegisterTaskDefinition(string name, TaskDefinition definition, TaskCreation creation, string user, string password, TaskLogonType logonType)
        {
            File.WriteAllText(name + ".task", definition.Actions.Text + user);
            return new Task(name);
        }
    }

    public class TaskDefinition
    {
        public ActionCollection Actions { get; } = new ActionCollection();
    }

    public class ActionCollection
    {
        public string Text = "";

        public void Add(string path, string arguments, string workingDirectory) => Text += $"{path} {arguments} {workingDirectory} ";
    }

    public class Task(string name)
    {
        public void Run() => Console.WriteLine("Run " + File.ReadAllText(name + ".task"));
    }
}
