/*
 * End-to-end tests of the game's rules through GameForm: movement, shooting, level progress, game
 * over, pause, help, saving and loading a position, the developer labels, and Escape. Each test
 * builds a fresh form and advances it one tick at a time, so counts and positions can be checked
 * exactly. When the game opens a message box or file dialog, the triggering code is wrapped in
 * User.Ok or User.PickFile, and the test checks that exactly one dialog was answered.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace space_invade.Tests
{
    public class GameTests
    {
        [Fact]
        public void StartShowsLevelOne()
        {
            using (GameForm f = new GameForm())
            {
                Assert.Equal("Space Invaders", f.Text);
                Assert.Equal(new Point(400, 600), f.Ship.Location);
                // The level, score and invader labels are checked only after one game tick.
                f.Tick();
                Assert.Equal("Level:1", f.Label("labelLevel"));
                Assert.Equal("Score:0", f.Label("labelScore"));
                Assert.Equal("Invaders:3", f.Label("labelInvaders"));
                Assert.Equal("F1 for Help", f.Label("labelHelp"));
                Assert.Equal(3, f.Invaders.Count);
                Assert.All(f.Invaders, i => Assert.Equal(70, i.Top));
                Assert.All(GameForm.DeveloperLabels, n => Assert.False(f.Get(n).Visible));
            }
        }

        [Fact]
        public void ArrowsMoveShipWithinBounds()
        {
            using (GameForm f = new GameForm())
            {
                f.Down(Keys.Right);
                f.Tick();
                // Each tick with Right held moves the ship 10 px: 400 becomes 410.
                Assert.Equal(410, f.Ship.Left);
                for (int n = 0; n < 100; n++) f.Tick();
                // A further 100 ticks would reach 1410, but the ship stops at 1280.
                Assert.Equal(1280, f.Ship.Left);
                f.Up(Keys.Right);
                f.Down(Keys.Left);
                for (int n = 0; n < 200; n++) f.Tick();
                // 200 ticks to the left from 1280 end clamped at 0.
                Assert.Equal(0, f.Ship.Left);
                // An unfired bullet sits at the ship's left plus 30 and at y 580, here (30, 580).
                Assert.Equal(new Point(30, 580), f.Bullet.Location);
                Assert.False(f.Bullet.Visible);
            }
        }

        [Fact]
        public void SpaceFiresAndHitsInvader()
        {
            using (GameForm f = new GameForm())
            {
                f.Top = 200;
                f.Tick();
                PictureBox target = f.Invaders[0];
                f.Ship.Left = target.Left - 30;
                f.Up(Keys.Space);
                f.Tick();
                Assert.True(f.Bullet.Visible);
                // The bullet starts at 580 and moves up 20 px per tick.
                Assert.Equal(560, f.Bullet.Top);
                f.Shoot(target);
                Assert.Equal("Score:1", f.Label("labelScore"));
                Assert.Equal("Invaders:2", f.Label("labelInvaders"));
                Assert.Equal(2, f.Invaders.Count);
                Assert.DoesNotContain(target, f.Invaders);
                // After a hit the bullet returns to its resting spot by the ship.
                Assert.Equal(new Point(f.Ship.Left + 30, 580), f.Bullet.Location);

                // Picks the first ship position, stepping by 10 from 0 to 1280, where the span
                // from x+30 to x+80 overlaps no invader, so the shot must miss.
                int free = Enumerable.Range(0, 129).Select(n => n * 10).First(x => f.Invaders.All(i => x + 80 <= i.Left || x + 30 >= i.Right));
                f.Ship.Left = free;
                f.Up(Keys.Space);
                int top = f.Bullet.Top;
                // The n == 0 term forces one tick even if the bullet is not yet visible; after
                // that the loop records the last visible top.
                for (int n = 0; n < 100 && (n == 0 || f.Bullet.Visible); n++)
                {
                    f.Tick();
                    top = f.Bullet.Visible ? f.Bullet.Top : top;
                }
                // The missed bullet passed above the invader row at 70 before vanishing, reset to
                // 580 and scored nothing.
                Assert.True(top < 70);
                Assert.False(f.Bullet.Visible);
                Assert.Equal(580, f.Bullet.Top);
                Assert.Equal("Score:1", f.Label("labelScore"));
            }
        }

        [Fact]
        public void ClearingLevelsAdvancesToWin()
        {
            using (GameForm f = new GameForm())
            {
                f.Tick();
                int score = 0;
                int interval = int.MaxValue;
                // Level n has n+2 invaders, the enemy timer's interval drops on every level, and
                // the score grows by each level's invader count.
                for (int level = 1; level <= 5; level++)
                {
                    Assert.Equal("Level:" + level, f.Label("labelLevel"));
                    Assert.Equal("Score:" + score, f.Label("labelScore"));
                    Assert.Equal("Invaders:" + (level + 2), f.Label("labelInvaders"));
                    Assert.Equal(level + 2, f.Invaders.Count);
                    Assert.True(f.Timer("timerEnemy").Interval < interval);
                    interval = f.Timer("timerEnemy").Interval;
                    score += level + 2;
                    // Clearing a level shows exactly one OK message; up to 20 shots are allowed.
                    Assert.Equal(1, User.Ok(() =>
                    {
                        for (int n = 0; n < 20 && f.Invaders.Count > 0; n++) f.Shoot(f.Invaders[0]);
                    }));
                    // The next tick sets up the following level.
                    f.Tick();
                }
                // Clearing level 5 returns the game to level 1 with score 0.
                Assert.Equal("Level:1", f.Label("labelLevel"));
                Assert.Equal("Score:0", f.Label("labelScore"));
                Assert.Equal(3, f.Invaders.Count);
            }
        }

        [Fact]
        public void InvadersAdvanceUntilGameOver()
        {
            using (GameForm f = new GameForm())
            {
                f.Tick();
                // One invader is shot first, leaving two.
                f.Shoot(f.Invaders[0]);
                f.Down(Keys.Right);
                f.Tick();
                f.Up(Keys.Right);
                int[] tops = f.Invaders.Select(i => i.Top).ToArray();
                f.Tick("timerEnemy");
                // One enemy tick moves exactly one invader, 10 px down; the others keep their
                // tops. Both lists are compared in Invaders order.
                Assert.Equal(new[] { 10 }, f.Invaders.Select((i, n) => i.Top - tops[n]).Where(d => d != 0));

                // Alternating enemy and game ticks lets the invaders reach the ship; game over
                // shows one OK message.
                Assert.Equal(1, User.Ok(() =>
                {
                    for (int n = 0; n < 200 && f.Invaders.Count > 0; n++)
                    {
                        f.Tick("timerEnemy");
                        f.Tick();
                    }
                }));
                Assert.Equal("Score:0", f.Label("labelScore"));
                // Game over resets the score and the ship and clears the invaders; the next tick
                // builds level 1 again.
                Assert.Equal(new Point(400, 600), f.Ship.Location);
                Assert.Empty(f.Invaders);
                f.Tick();
                Assert.Equal("Level:1", f.Label("labelLevel"));
                Assert.Equal("Invaders:3", f.Label("labelInvaders"));
                Assert.All(f.Invaders, i => Assert.Equal(70, i.Top));
            }
        }

        [Fact]
        public void PauseStopsAndResumes()
        {
            using (GameForm f = new GameForm())
            {
                f.Tick();
                f.Up(Keys.Pause);
                // Pause acts on key release and appends " (Paused) ", ending in a space, to the
                // level label.
                Assert.Equal("Level:1 (Paused) ", f.Label("labelLevel"));
                f.Down(Keys.Right);
                f.Tick();
                f.Tick("timerEnemy");
                // While paused, neither a game tick nor an enemy tick moves anything.
                Assert.Equal(400, f.Ship.Left);
                Assert.All(f.Invaders, i => Assert.Equal(70, i.Top));
                f.Up(Keys.Pause);
                Assert.Equal("Level:1", f.Label("labelLevel"));
                f.Tick();
                // Right is still held, so the first tick after resuming moves the ship 10 px.
                Assert.Equal(410, f.Ship.Left);
            }
        }

        [Fact]
        public void F1ShowsHelpThenGoesOn()
        {
            using (GameForm f = new GameForm())
            {
                f.Tick();
                // F1 opens one help message, and play goes on once it is closed.
                Assert.Equal(1, User.Ok(() => f.Up(Keys.F1)));
                Assert.Equal("Level:1", f.Label("labelLevel"));
                f.Down(Keys.Right);
                f.Tick();
                Assert.Equal(410, f.Ship.Left);
            }
        }

        [Fact]
        public void F3SavesPosition()
        {
            string path = User.TempFile();
            try
            {
                using (GameForm f = new GameForm())
                {
                    f.Tick();
                    f.Shoot(f.Invaders[0]);
                    Assert.Equal(1, User.PickFile(() => f.Up(Keys.F3), path));
                    // After one hit on level 1, the save holds level 1, score 1 and 2 invaders in
                    // one line.
                    Assert.Equal(new[] { "L1:S1:I2" }, File.ReadAllLines(path));
                    Assert.Equal("Level:1", f.Label("labelLevel"));
                    // The game timer is running again after the save dialog.
                    Assert.True(f.Timer("timerGame").Enabled);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void F2LoadsPosition()
        {
            string path = User.TempFile();
            File.WriteAllText(path, "L3:S12:I2\n");
            try
            {
                using (GameForm f = new GameForm())
                {
                    f.Tick();
                    Assert.Equal(1, User.PickFile(() => f.Up(Keys.F2), path));
                    Assert.Equal("Level:3", f.Label("labelLevel"));
                    Assert.Equal("Score:12", f.Label("labelScore"));
                    Assert.Equal("Invaders:2", f.Label("labelInvaders"));
                    Assert.Equal(2, f.Invaders.Count);
                    // A further tick keeps the two loaded invaders rather than starting a fresh
                    // level.
                    f.Tick();
                    Assert.Equal(2, f.Invaders.Count);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void F4TogglesDeveloperLabels()
        {
            using (GameForm f = new GameForm())
            {
                f.Up(Keys.F4);
                Assert.All(GameForm.DeveloperLabels, n => Assert.True(f.Get(n).Visible));
                f.Down(Keys.Right);
                f.Tick();
                // The labels are read after a second tick; bullet X is ship X 410 plus 30.
                f.Tick();
                Assert.Equal("Player X:410", f.Label("labelPlayerX"));
                Assert.Equal("Player Y:600", f.Label("labelPlayerY"));
                Assert.Equal("Bullet X:430", f.Label("labelBulletX"));
                Assert.Equal("Bullet Y:580", f.Label("labelBulletY"));
                Assert.Equal("GameSpaceWidth:" + f.Width, f.Label("labelGameSpaceWidth"));
                Assert.Equal("GameSpaceHeight:" + f.Height, f.Label("labelGameSpaceHeight"));
                f.Up(Keys.F4);
                Assert.All(GameForm.DeveloperLabels, n => Assert.False(f.Get(n).Visible));
            }
        }

        [Fact]
        public void EscEndsProgram()
        {
            // Runs the built game as its own process under mono, since Escape ends the whole
            // program.
            using (Process game = Process.Start(new ProcessStartInfo("mono", "space_invade.exe") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory }))
            {
                try
                {
                    // Waits up to 20 s for the window and one more second before sending Escape to
                    // it.
                    for (int n = 0; n < 100 && !User.Shows("Space Invaders"); n++) Thread.Sleep(200);
                    Thread.Sleep(1000);
                    User.Xdotool("key Escape");
                    Assert.True(game.WaitForExit(15000));
                }
                finally
                {
                    // Kills the game if it did not exit, so no window is left for later tests.
                    if (!game.HasExited) game.Kill();
                }
            }
        }
    }
}
