using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sm64pcBuilder2.Tests
{
  /// <summary>
  /// Runs the tests' steps on one UI thread, as the program does, with its own folders, and
  /// answers the dialogs the program opens: the next queued answer, else OK for a message box
  /// and Cancel for any other dialog. The message boxes' texts are kept in Messages.
  /// </summary>
  internal static class Ui
  {
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "builder2-tests-" + Guid.NewGuid().ToString("N"));
    public static readonly List<string> Messages = new();
    public static readonly Queue<Action<Form>> Answers = new();
    private static readonly Form host;

    static Ui()
    {
      foreach (var name in new[] { "PROGRAMDATA", "TEMP", "LOCALAPPDATA", "XDG_DATA_HOME", "HOME" })
        Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(Root, name)).FullName);
      string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
      Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
      var ready = new ManualResetEventSlim();
      Form created = null;
      var thread = new Thread(() =>
      {
        created = new Form { ShowInTaskbar = false };
        _ = created.Handle;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (_, _) => AnswerDialogs();
        timer.Start();
        ready.Set();
        Application.Run();
      });
      thread.SetApartmentState(ApartmentState.STA);
      thread.IsBackground = true;
      thread.Start();
      ready.Wait();
      host = created;
    }

    private static void AnswerDialogs()
    {
      foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
      {
        bool isMessage = form.GetType().Name == "MessageBoxForm";
        if (isMessage)
          Messages.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
        if (Answers.Count > 0)
          Answers.Dequeue()(form);
        else
          form.DialogResult = isMessage ? DialogResult.OK : DialogResult.Cancel;
      }
    }

    public static void Do(Action action) => host.Invoke(action);

    public static T Do<T>(Func<T> func) => (T)host.Invoke(func);

    /// <summary>
    /// The main window, started once as Program.Main starts it.
    /// </summary>
    public static Sm64pcBuilder2 Main => Do(() =>
    {
      var form = My.MyProject.Forms.Sm64pcBuilder2;
      if (!form.Visible)
        form.Show();
      return form;
    });

    /// <summary>
    /// Picks a repo and a branch as a user does on the Source page.
    /// </summary>
    public static Sm64pcBuilder2 Select(string repo, string branch)
    {
      var form = Main;
      Do(() =>
      {
        form.LbRepo.SelectedItem = repo;
        form.LbBranch.SelectedItem = branch;
      });
      return form;
    }

    public static string[] Items(ListBox lb) => lb.Items.Cast<object>().Select(x => x.ToString()).ToArray();

    public static string[] Texts(ListView lv) => lv.Items.Cast<ListViewItem>().Select(x => x.Text).ToArray();
  }
}
