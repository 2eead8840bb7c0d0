/*
 * Drives the CheckSing form without user input. Private fields are filled in place of the files
 * the open handlers would load, and the private check handler is called through reflection. A
 * timer then closes the message box that the handler raises and keeps its caption, which the tests
 * compare with the expected success and error captions.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM2_Sign;
using Xunit;

public class CheckSingTests
{
    // Sets what the three open handlers set, runs the check handler and returns the caption of the message box it shows.
    static string Check(string message, SignOperations sign)
    {
        using (CheckSing form = new CheckSing())
        using (Timer timer = new Timer { Interval = 100 })
        {
            // The sign is passed as its ToString text, the same form that the example writes to
            // .blindSign.
            foreach (var field in new[] { ("message_data", message), ("publicKey_data", sign.GetPublicKey()), ("sign_data", sign.GetSign().ToString()) })
            {
                typeof(CheckSing).GetField(field.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, field.Item2);
            }
            string caption = null;
            // The timer ticks only while messages are pumped on this thread, which happens inside
            // the handler while its box is open. Each tick closes the first open form other than
            // this one and keeps its caption. If no box ever appears, caption stays null.
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (box != null)
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            // Invoke wraps any exception from the handler in TargetInvocationException, so a
            // failing handler fails the test rather than giving a caption.
            typeof(CheckSing).GetMethod("button_checkSign_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            return caption;
        }
    }

    [Fact]
    public void CheckSaysWhetherTheSignHoldsForTheMessage()
    {
        SignOperations sign = SignOperationsTests.Sign("message");
        Assert.Equal("Успіх!", Check("message", sign));
        Assert.Equal("Помилка!", Check("changed message", sign));
        // A missing message must give the error caption, not an exception.
        Assert.Equal("Помилка!", Check(null, sign));
    }

    [Fact]
    public void TheWindowShowsTheResourceTexts()
    {
        using (CheckSing form = new CheckSing())
        {
            Assert.Equal("Check", form.Text);
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "Open Message");
        }
    }
}
