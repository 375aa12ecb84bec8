/*
 * Helpers that drive the game form from xunit tests without a real user. GameForm subclasses Form1
 * and shows it, fakes key presses through the protected key handlers, and fires the private timers
 * by reflection, so each tick runs on the test thread when the test asks for it. User runs the
 * external xdotool tool to find windows by title and press keys, which lets a test answer the
 * modal dialogs the game opens while the test thread is blocked inside them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace space_invade.Tests
{
    class GameForm : Form1
    {
        /// <summary>
        /// Names of the labels that start hidden and that F4 toggles.
        /// </summary>
        public static readonly string[] DeveloperLabels = { "labelPlayerX", "labelPlayerY", "labelBulletX", "labelBulletY", "labelGameSpaceWidth", "labelGameSpaceHeight" };

        public GameForm()
        {
            // Makes relative paths resolve against the folder holding the test assembly.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Show();
        }

        public void Down(Keys key)
        {
            OnKeyDown(new KeyEventArgs(key));
        }

        public void Up(Keys key)
        {
            OnKeyUp(new KeyEventArgs(key));
        }

        public System.Windows.Forms.Timer Timer(string name)
        {
            // Reads a private Timer field of Form1 by name; a wrong name makes GetField return
            // null, so the cast path throws.
            return (System.Windows.Forms.Timer)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
        }

        public void Tick(string name = "timerGame")
        {
            System.Windows.Forms.Timer timer = Timer(name);
            // A disabled timer is skipped, as a real timer would not fire, so a paused or stopped
            // game stays still under test.
            if (timer.Enabled)
            {
                typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
            }
        }

        public Control Get(string name)
        {
            // Searches nested controls too; an unknown name throws because the result array is
            // empty.
            return Controls.Find(name, true)[0];
        }

        public string Label(string name)
        {
            return Get(name).Text;
        }

        public PictureBox Ship
        {
            get { return (PictureBox)Get("playerP"); }
        }

        public PictureBox Bullet
        {
            get { return (PictureBox)Get("pictureBoxBullet"); }
        }

        public List<PictureBox> Invaders
        {
            // The invaders are the only picture boxes with no Name set.
            get { return Controls.OfType<PictureBox>().Where(p => p.Name == "").ToList(); }
        }

        public void Shoot(PictureBox invader)
        {
            // The bullet rests 30 px right of the ship's left edge, so this puts the shot at the
            // invader's left edge.
            Ship.Left = invader.Left - 30;
            // Firing happens on key release.
            Up(Keys.Space);
            int ticks = 0;
            do
            {
                // Runs game ticks until the bullet hides after a hit or a miss, capped at 100
                // ticks.
                Tick();
            } while (Bullet.Visible && ++ticks < 100);
        }
    }

    static class User
    {
        public static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "space_invade_" + Guid.NewGuid().ToString("N") + ".txt");
        }

        public static string Xdotool(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                // Output is read to the end first so the process cannot block on a full pipe; the
                // wait is then capped at 5 s.
                p.WaitForExit(5000);
                return output;
            }
        }

        public static bool Shows(string window)
        {
            // Matches the whole title exactly among visible windows; any output means at least one
            // window matched.
            return Xdotool("search --onlyvisible --name \"^" + window + "$\"").Trim().Length > 0;
        }

        // Runs act, which opens modal windows; from another thread, answers each one that shows a
        // window named `window` as a user would, with xdotool commands. Returns how many it answered.
        public static int Answer(string window, Action act, params string[] commands)
        {
            int answered = 0;
            bool done = false;
            Thread user = new Thread(() =>
            {
                // Polls every 100 ms for up to about 30 s, and stops early once act has returned.
                for (int n = 0; n < 300 && !done; n++)
                {
                    Thread.Sleep(100);
                    if (!Shows(window)) continue;
                    // Gives a newly shown dialog time to take keyboard input.
                    Thread.Sleep(300);
                    foreach (string command in commands) Xdotool(command);
                    answered++;
                    // Waits up to 5 s for the dialog to close so the same window is not answered
                    // twice.
                    for (int m = 0; m < 50 && Shows(window); m++) Thread.Sleep(100);
                }
            });
            user.Start();
            try
            {
                act();
            }
            finally
            {
                // Set in finally so the helper thread stops even when act throws; Join then waits
                // up to 10 s.
                done = true;
                user.Join(10000);
            }
            return answered;
        }

        public static int Ok(Action act)
        {
            return Answer("OK", act, "key Return");
        }

        public static int PickFile(Action act, string path, string key = "Return")
        {
            // Selects the file name field, types the path with 20 ms between keys, then presses
            // Return to accept or another key such as Escape.
            return Answer("File name:", act, "key ctrl+a", "type --delay 20 " + path, "key " + key);
        }
    }
}
