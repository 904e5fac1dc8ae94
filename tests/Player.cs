using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DorteDex;

namespace Tests
{
    /// <summary>
    /// Reaches into the player's window as a user would see it, and waits for its message loop.
    /// </summary>
    public static class Player
    {
        /// <summary>
        /// Calls an object's own method, public or not, as the message loop or a menu would.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);
        }

        /// <summary>
        /// A click on a control, as the message loop raises it.
        /// </summary>
        public static void Click(object owner, string control)
        {
            Call(Field<Control>(owner, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// The player's window as Program opens it, with the shipped data files.
        /// </summary>
        public static FormPlayer Open(string arg = "")
        {
            FormPlayer form = new FormPlayer(arg);
            form.Show();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Pumps the message loop until condition holds or the time runs out.
        /// </summary>
        public static bool Wait(Func<bool> condition, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// Closes the window once its version check is over, since that check reports to it.
        /// </summary>
        public static void Close(Form form)
        {
            Thread check = Field<Thread>(form, "updateThread");
            Wait(() => check == null || !check.IsAlive);
            form.Close();
        }

        /// <summary>
        /// Puts the data files that the player ships beside it again, and serves the same update list.
        /// </summary>
        public static void RestoreData()
        {
            foreach (string name in new[] { "last.xml", "serialize.xml", "UpdateList.xml" })
                File.Copy(Path.Combine(Application.StartupPath, "../../../DorteDex/src", name), Path.Combine(Application.StartupPath, name), true);
            File.Copy(Path.Combine(Application.StartupPath, "UpdateList.xml"), Path.Combine(global::Site.Site.Www, "AutoUpdate/UpdateList.xml"), true);
        }
    }
}
