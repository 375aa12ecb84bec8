/*
 * Edge cases of saving and loading a position through the F2 and F3 file dialogs. Each test writes
 * or picks a temporary file, answers the dialog with xdotool through User.PickFile, checks the
 * game state through the labels, and deletes the file in finally.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace space_invade.Tests
{
    public class PositionFileTests
    {
        [Fact]
        public void LoadReadsOneDigitScoreAndBuildsEmptyLevel()
        {
            string path = User.TempFile();
            File.WriteAllText(path, "L4:S9:I0\n");
            try
            {
                using (GameForm f = new GameForm())
                {
                    f.Tick();
                    // Loads level 4, score 9 and zero invaders.
                    Assert.Equal(1, User.PickFile(() => f.Up(Keys.F2), path));
                    Assert.Equal("Score:9", f.Label("labelScore"));
                    Assert.Equal("Invaders:0", f.Label("labelInvaders"));
                    Assert.Empty(f.Invaders);
                    // With no invaders left, the next tick rebuilds level 4 with 6 invaders, level
                    // plus 2.
                    f.Tick();
                    Assert.Equal("Level:4", f.Label("labelLevel"));
                    Assert.Equal("Invaders:6", f.Label("labelInvaders"));
                    Assert.Equal(6, f.Invaders.Count);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CancelInEitherDialogChangesNothing()
        {
            string saved = User.TempFile();
            string other = User.TempFile();
            File.WriteAllText(saved, "L3:S12:I2\n");
            try
            {
                using (GameForm f = new GameForm())
                {
                    f.Tick();
                    // Escape in the save dialog creates no file.
                    Assert.Equal(1, User.PickFile(() => f.Up(Keys.F3), other, "Escape"));
                    Assert.False(File.Exists(other));
                    // Escape in the load dialog keeps the fresh level 1 state.
                    Assert.Equal(1, User.PickFile(() => f.Up(Keys.F2), saved, "Escape"));
                    Assert.Equal("Level:1", f.Label("labelLevel"));
                    Assert.Equal("Score:0", f.Label("labelScore"));
                    Assert.Equal(3, f.Invaders.Count);
                }
            }
            finally
            {
                File.Delete(saved);
            }
        }
    }
}
