using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Needs the service running and a display (xvfb-run). One class, so the two forms' message boxes never meet.
public class ClientTests
{
    // Runs the form as its program does, puts the number into its text box and clicks button1 once
    // the form is shown. A timer on the form's thread reads and closes the message box that comes,
    // then closes the form. Returns the box's text, or null when no box came in time. In the test
    // host, after other tests' requests, Mono now and then drops the completion of an asynchronous
    // call, so its callback never runs: with no box after 10 s, button1 is clicked again.
    static string ClickAndReadBox(Func<Form> newForm, string number)
    {
        string text = null;
        var ui = new Thread(() =>
        {
            try
            {
                Form form = newForm();
                Control(form, "textBox1").Text = number;
                var button = (Button)Control(form, "button1");
                int ticks = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    if (text != null)
                    {
                        form.Close();
                        return;
                    }
                    foreach (Form open in Application.OpenForms)
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            text = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            open.BeginInvoke(new MethodInvoker(open.Close));
                            return;
                        }
                    if (++ticks % 100 == 0)
                        button.PerformClick();
                };
                timer.Start();
                form.Shown += (sender, e) => button.PerformClick();
                Application.Run(form);
            }
            catch (Exception e)
            {
                // The test host swallows what other threads throw; this puts it into the failure.
                text = e.ToString();
            }
        });
        ui.IsBackground = true;
        ui.Start();
        ui.Join(TimeSpan.FromSeconds(30));
        return text;
    }

    static Control Control(Form form, string name)
    {
        return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void SynchronousClientShowsTheAnswer()
    {
        Assert.Equal("New phone # is 9282221111", ClickAndReadBox(() => new AreaCodeClient.Form1(), "5202221111"));
        Assert.Equal("Phone # unchanged", ClickAndReadBox(() => new AreaCodeClient.Form1(), "5202021111"));
    }

    [Fact]
    public void AsynchronousClientShowsTheAnswerFromItsCallback()
    {
        // 004's assembly has the same name as 003's, so it is loaded apart from its own folder.
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../004_AreaCodeClient/bin/Debug/net48/AreaCodeClient.exe");
        Type form1 = Assembly.LoadFile(Path.GetFullPath(path)).GetType("AreaCodeClient.Form1");
        Assert.NotEqual(typeof(AreaCodeClient.Form1), form1);
        Assert.Equal("New phone # is 9282221111", ClickAndReadBox(() => (Form)Activator.CreateInstance(form1), "5202221111"));
        Assert.Equal("Phone # unchanged", ClickAndReadBox(() => (Form)Activator.CreateInstance(form1), "5202021111"));
    }
}
