/*
 * Runs a Space Invaders style game on a Windows form, driven by two timers. The fast game timer
 * refreshes the debug labels, spawns waves, moves the player and bullet, and checks collisions.
 * The slower enemy timer moves one random invader down on each tick. Invaders live both in the
 * enemysIndex list and in the form's Controls, so every removal touches both. Keys set flags that
 * the game tick reads. Level, score and remaining invader count can be saved to a one-line text
 * file and read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace space_invade
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Set when an invader is seen at the bottom line in DetectEnemyIntersectWithWall, and
        /// cleared after the game over that follows.
        /// </summary>
        bool intersect = false;

        /// <summary>
        /// True while both timers are stopped by one of the pause paths. StartStopGame reads it to
        /// decide which way to toggle, and FileOpenByDialog reads it to choose the level label
        /// text.
        /// </summary>
        bool StopGame = false;

        /// <summary>
        /// True while the six position and size labels are hidden. Form1_Load sets it, and F4 flips
        /// it through SetdeveloperMode.
        /// </summary>
        bool developerModeOff = false;

        /// <summary>
        /// Input flags read by MakeMove on each game tick. The arrow flags are set on key down and
        /// cleared on key up. spaceKey is set when Space is released and stays set until the bullet
        /// leaves the top or hits an invader, so it marks a bullet in flight.
        /// </summary>
        bool leftKey, rightKey, spaceKey;

        /// <summary>
        /// Timer intervals in milliseconds. ChangeLevel and LoadLevel rewrite the invader interval
        /// for each level, from 100 at level 1 down to 60 at level 5.
        /// </summary>
        int timerSpeedGameSetup = 5;
        int timerSpeedInvaders = 100;

        /// <summary>
        /// Spawn position of the most recent invader; MakeEnemyF overwrites it on each call.
        /// </summary>
        int enemyX = 100;
        int enemyY = 0;

        Random randomNumber = new Random();

        /// <summary>
        /// Every live invader. Each entry is also a child control of the form, so code that removes
        /// one must also remove it from Controls or it stays on screen.
        /// </summary>
        List<PictureBox> enemysIndex = new List<PictureBox>();

        /// <summary>
        /// Loop counter shared by ChangeLevel and LoadLevel. ChangeLevel reads its final value
        /// after the loop to set invadersCount.
        /// </summary>
        int i = 0;

        int score = 0;
        int level = 1;

        /// <summary>
        /// Index of the invader moved by the most recent enemy tick.
        /// </summary>
        int invadersMove = 0;

        /// <summary>
        /// Invaders still alive in the current wave; when it reaches zero, ChangeLevel spawns the
        /// next wave. invadersCountRange holds the wave size for the current level.
        /// </summary>
        int invadersCount = 0;
        int invadersCountRange = 3;

        /// <summary>
        /// Counts how often an invader has been seen at the bottom line; a game over fires when it
        /// equals invadersCount.
        /// </summary>
        int intersectCount = 0;

        /// <summary>
        /// Path chosen in the open or save dialog.
        /// </summary>
        string nazevSouboru;

        /// <summary>
        /// The single line read from a save file and parsed by FileOpenByDialog.
        /// </summary>
        string radek;

        /// <summary>
        /// The line built by FileSaveByDialog, in the form
        /// L&lt;level&gt;:S&lt;score&gt;:I&lt;invaders&gt;.
        /// </summary>
        string vystupRadek = "";

        /// <summary>
        /// Scratch character used while parsing a save line; it is reset after each field is read.
        /// </summary>
        char znak = '0';

        /// <summary>
        /// Scratch digit text for the score while parsing; it is cleared after each field.
        /// </summary>
        string count = "";

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Timer ticks are raised on the UI thread, so none run until this handler returns, even
        /// though both timers start first. The player is placed at (400, 600). The hidden bullet is
        /// parked 30 px right of and 20 px above the player, at (430, 580), which is the same
        /// offset every later reset uses. The images are read by relative path, so they must be in
        /// the working directory or Image.FromFile throws. No invaders exist yet; the first tick
        /// sees invadersCount at zero, and ChangeLevel spawns the level 1 wave.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            timerGame.Interval = timerSpeedGameSetup;
            timerEnemy.Interval = timerSpeedInvaders;

            timerGame.Start();
            timerEnemy.Start();

            playerP.Image = Image.FromFile("player-no-bg.png");
            playerP.Top = 600;
            playerP.Left = 400;

            pictureBoxBullet.Image = Image.FromFile("bullet-no-bg.png");
            pictureBoxBullet.Height = 50;
            pictureBoxBullet.Width = 50;
            pictureBoxBullet.Left = playerP.Left + 30;
            pictureBoxBullet.Top = playerP.Top - 20;
            pictureBoxBullet.Visible = false;

            developerModeOff = true;
            labelPlayerX.Visible = false;
            labelPlayerY.Visible = false;
            labelBulletX.Visible = false;
            labelBulletY.Visible = false;
            labelGameSpaceWidth.Visible = false;
            labelGameSpaceHeight.Visible = false;
        }

        /// <summary>
        /// Only the arrow keys act on key down. Holding one keeps its flag set, so MakeMove shifts
        /// the player 10 px on every game tick until the key is released.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right) rightKey = true;
            if (e.KeyCode == Keys.Left) leftKey = true;
        }

        /// <summary>
        /// All commands act on key release. Space only sets the fire flag, so pressing it again
        /// while a bullet is in flight changes nothing; MakeMove just keeps moving the same bullet.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right) rightKey = false;
            if (e.KeyCode == Keys.Left) leftKey = false;

            if (e.KeyCode == Keys.Space) spaceKey = true;

            if (e.KeyCode == Keys.F1)
            {
                // Both timers stop while the modal help box is open. StartGameTwo restarts them
                // afterwards, whatever the pause state was before F1.
                StopGameTwo();

                MessageBox.Show("Návod(Česky)\n\nHra\nSestřelit všechny vetřelce přibližující se ke hráčovi v dolní části a místem za ním či u něj, pokud to neudělá " +
                    " prohrál.\n\nOvládání hry \n| 1.Pause / Break pro zastavení hry.| | 2.sipka do leva a do prava pro pohyb.| \n| 3.Space pro střelbu.| | 4.F1 Návod | " +
                    "| 5.F2 pro načtení pozice.|, | 6.F3 pro uložení pozice | \n| 7.F4 pro zapnutí/ vypnutí developer modu| | 8.Esc pro ukončení hry | \n" +
                    " \n \nO autorovi Space Invaders programu" +
                    " \nAutorPetr Svoboda SCHOOL.EXAMPLE I2, Naprogramováno in 11.5.2023 by Petr Svoboda(author@mail.example).,\nE-mail: author @mail.example" +
                    "\nWEB: author-site.example, author-home.example \n\n\n\nInstructions(English)\n\nGame\nShoot down all intruders approaching the player at the bottom and the place behind him or next to him, if he doesn't he loses." +
                    "\n\n\nGame Controls\n| 1.Pause / Break for pause.| | 2.left and right arrow keys for move.|| 3.Space for Fire.|  | 4.F1 Návod |  | 5.F2 for load.|" +
                    ",  | 6.F3 for save || 7. F4 for Enable / Disable Developer Mode | | 8.Esc for exit | \n\n\nAbout Space Invaders program\nAuthor Petr Svoboda SCHOOL.EXAMPLE I2, Programmed" +
                    " in 11.5.2023 by Petr Svoboda(author@mail.example).,\nE-mail: author @mail.example\nWEB: author-site.example, author-home.example");

                StartGameTwo();
            }

            if (e.KeyCode == Keys.Escape) Close();

            if (e.KeyCode == Keys.Pause)
            {
                // Pause/Break toggles through StartStopGame, which keeps StopGame and the level
                // label in step with the timers.
                StartStopGame();
            }

            if (e.KeyCode == Keys.F2)
            {
                // Loading pauses both timers so no invader moves while the dialog is open.
                StopGameTwo();
                FileOpenByDialog();
                StartGameTwo();
            }

            if (e.KeyCode == Keys.F3)
            {
                // Saving pauses the same way, so the saved counts match what is on screen when the
                // dialog closes.
                StopGameTwo();
                FileSaveByDialog();
                StartGameTwo();
            }

            if (e.KeyCode == Keys.F4)
            {
                SetdeveloperMode();
            }

        }

        /// <summary>
        /// The order of these calls matters. ChangeLevel spawns a new wave before anything moves,
        /// so a wave cleared by a hit on one tick is replaced on the next. The bullet is moved
        /// before the hit test, so the test sees its new position.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            defaultLabel();
            ChangeLevel();
            MakeMove();
            DetectBulletIntersectWithEnemy();
            DetectPlayerIntersectWithEnemy();
            DetectEnemyIntersectWithWall();
        }

        /// <summary>
        /// Moves one randomly chosen invader down 10 px per tick, so each invader descends more
        /// slowly as the wave grows. With 3 invaders and a 100 ms interval, each moves on average
        /// once every 300 ms. The count check avoids indexing an empty list between waves.
        /// </summary>
        private void timerEnemy_Tick(object sender, EventArgs e)
        {
            if (enemysIndex.Count != 0)
            {
                invadersMove = randomNumber.Next(0, enemysIndex.Count);
                enemysIndex[invadersMove].Top += 10;
            }
        }

        /// <summary>
        /// Refreshes the developer-mode readouts on every game tick, even while they are hidden.
        /// </summary>
        private void defaultLabel()
        {
            labelPlayerX.Text = "Player X:" + playerP.Left.ToString();
            labelPlayerY.Text = "Player Y:" + playerP.Top.ToString();
            labelBulletX.Text = "Bullet X:" + pictureBoxBullet.Left.ToString();
            labelBulletY.Text = "Bullet Y:" + pictureBoxBullet.Top.ToString();
            labelGameSpaceWidth.Text = "GameSpaceWidth:" + this.Width.ToString();
            labelGameSpaceHeight.Text = "GameSpaceHeight:" + this.Height.ToString();
        }

        /// <summary>
        /// Pauses only when the game is running with both timers enabled. Any other state,
        /// including a pair where only one timer runs, falls through to starting both.
        /// </summary>
        private void StartStopGame()
        {
            if ((StopGame == false) && (timerGame.Enabled == true) && (timerEnemy.Enabled == true))
            {
                timerGame.Stop();
                timerEnemy.Stop();
                labelLevel.Text = "Level:" + level.ToString() + " (Paused) ";
                StopGame = true;
            } else
            {
                timerGame.Start();
                timerEnemy.Start();
                labelLevel.Text = "Level:" + level.ToString();
                StopGame = false;
            }
        }

        /// <summary>
        /// Pause with no condition, used around modal dialogs and paired with StartGameTwo.
        /// </summary>
        private void StopGameTwo()
        {
            timerGame.Stop();
            timerEnemy.Stop();
            labelLevel.Text = "Level:" + level.ToString() + " (Paused) ";
            StopGame = true;
        }

        private void StartGameTwo()
        {
            timerGame.Start();
            timerEnemy.Start();
            labelLevel.Text = "Level:" + level.ToString();
            StopGame = false;
        }

        /// <summary>
        /// Flips the visibility of the six debug labels. The else branch covers the only other
        /// value the bool can hold.
        /// </summary>
        private void SetdeveloperMode()
        {
            if (developerModeOff == false)
            {
                developerModeOff = true;
                labelPlayerX.Visible = false;
                labelPlayerY.Visible = false;
                labelBulletX.Visible = false;
                labelBulletY.Visible = false;
                labelGameSpaceWidth.Visible = false;
                labelGameSpaceHeight.Visible = false;
            } else if (developerModeOff == true)
            {
                developerModeOff = false;
                labelPlayerX.Visible = true;
                labelPlayerY.Visible = true;
                labelBulletX.Visible = true;
                labelBulletY.Visible = true;
                labelGameSpaceWidth.Visible = true;
                labelGameSpaceHeight.Visible = true;
            }
        }

        private void FileOpenByDialog()
        {

            DialogResult ok = openFileDialog1.ShowDialog();

            if (ok == DialogResult.OK)
            {

                nazevSouboru = openFileDialog1.FileName;

                StreamReader cteni = new StreamReader(nazevSouboru, Encoding.UTF8);
                radek = cteni.ReadLine();
                cteni.Close();

                znak = '0';
                count = "";

                for(int i = 0; i <= radek.Length - 1; i++)
                {
                    if (radek[i] == 'L')
                    {
                        znak = radek[i + 1];
                        // Subtracting '0' turns the digit character into its value, so '3' becomes
                        // 3.
                        level = znak - '0';

                        znak = '0';
                        count = "";
                    }

                    if (radek[i] == 'S')
                    {
                        // Two-digit score: in "S12:I3" the character two places after S is '2', so
                        // positions i+1 and i+2 give 12.
                        if (radek[i + 2] != ':' && radek[i + 2] != 'I')
                        {
                            count = radek[i + 1].ToString() + radek[i + 2].ToString();

                            score = int.Parse(count);

                            znak = '0';
                            count = "";
                        }

                        // One-digit score: in "S5:I3" the character two places after S is ':', so
                        // only '5' is taken.
                        if(radek[i + 1]!=':' && radek[i + 2] == ':')
                        {
                            count = char.ToString(radek[i + 1]);

                            score = int.Parse(count);

                            znak = '0';
                            count = "";
                        }
                    }

                    if (radek[i] == 'I')
                    {
                        znak = radek[i + 1];
                        invadersCount = znak - '0';

                        znak = '0';
                        count = "";
                    }
                }

                // The old invaders are cleared before LoadLevel adds the loaded count; otherwise
                // the old wave would stay on screen and in the list.
                deleteItems();
                LoadLevel();

                if (StopGame == true)
                    labelLevel.Text = "Level:" + level.ToString() + " (Paused) ";
                if (StopGame == false)
                    labelLevel.Text = "Level:" + level.ToString();

                labelInvaders.Text = "Invaders:" + invadersCount.ToString();
                labelScore.Text = "Score:" + score.ToString();
            }
        }

        /// <summary>
        /// Builds the save line before asking for a path; level 2, score 5 and 3 invaders give
        /// L2:S5:I3. In C#, appending to a null string yields just the appended text, so the line
        /// starts with L. Cancel writes nothing, and OK overwrites the chosen file.
        /// </summary>
        private void FileSaveByDialog()
        {

            vystupRadek = null;

            vystupRadek +=  "L";
            vystupRadek += level.ToString();
            vystupRadek +=  ":";
            vystupRadek +=  "S";
            vystupRadek +=  score.ToString();
            vystupRadek +=  ":";
            vystupRadek +=  "I";
            vystupRadek += invadersCount.ToString();

            DialogResult ok = saveFileDialog1.ShowDialog();

            if (ok == DialogResult.OK)
            {
                nazevSouboru = saveFileDialog1.FileName;

                StreamWriter zapis = new StreamWriter(nazevSouboru, false, Encoding.UTF8);
                zapis.WriteLine(vystupRadek);
                zapis.Close();
            }
        }

        /// <summary>
        /// Spawns a full wave when no invaders remain or when level is 0, the value that game over
        /// and the final win leave behind. Level 0 is mapped to 1 first, so those paths restart at
        /// level 1. After that mapping, a level outside 1 to 5 matches no case and spawns nothing.
        /// </summary>
        private void ChangeLevel()
        {

            if (invadersCount == 0 || level == 0)
            {
                if (level == 0 ) level = 1;

                switch (level)
                {
                    case 1:
                        labelLevel.Text = "Level:" + level.ToString();
                        invadersCountRange = 3;
                        // Each level shortens the enemy interval by 10 ms, so invaders step down
                        // more often.
                        timerSpeedInvaders = 100;
                        timerEnemy.Interval = timerSpeedInvaders;
                        labelScore.Text = "Score:" + score.ToString();

                        // The class field i ends one past its last value, so for a wave of 3 the
                        // loop exits with i at 4 and invadersCount becomes 3.
                        for (i = 1; i <= invadersCountRange; i++)
                        {
                            MakeEnemyF();
                        }

                        invadersCount = i - 1;
                        labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                        break;
                    case 2:
                        labelLevel.Text = "Level:" + level.ToString();
                        invadersCountRange = 4;
                        timerSpeedInvaders = 90;
                        timerEnemy.Interval = timerSpeedInvaders;
                        labelScore.Text = "Score:" + score.ToString();

                        for (i = 1; i <= invadersCountRange; i++)
                        {
                            MakeEnemyF();
                        }

                        invadersCount = i - 1;
                        labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                        break;

                    case 3:
                        labelLevel.Text = "Level:" + level.ToString();
                        invadersCountRange = 5;
                        timerSpeedInvaders = 80;
                        timerEnemy.Interval = timerSpeedInvaders;
                        labelScore.Text = "Score:" + score.ToString();

                        for (i = 1; i <= invadersCountRange; i++)
                        {
                            MakeEnemyF();
                        }

                        invadersCount = i - 1;
                        labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                        break;

                    case 4:
                        labelLevel.Text = "Level:" + level.ToString();
                        invadersCountRange = 6;
                        timerSpeedInvaders = 70;
                        timerEnemy.Interval = timerSpeedInvaders;
                        labelScore.Text = "Score:" + score.ToString();

                        for (i = 1; i <= invadersCountRange; i++)
                        {
                            MakeEnemyF();
                        }

                        invadersCount = i - 1;
                        labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                        break;

                    case 5:
                        labelLevel.Text = "Level:" + level.ToString();
                        invadersCountRange = 8;
                        timerSpeedInvaders = 60;
                        timerEnemy.Interval = timerSpeedInvaders;
                        labelScore.Text = "Score:" + score.ToString();

                        for (i = 1; i < invadersCountRange; i++)
                        {
                            MakeEnemyF();
                        }

                        invadersCount = i - 1;
                        labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                        break;

                    default: break;
                }
            }
        }

        /// <summary>
        /// Applies the same settings per level as ChangeLevel, but takes the wave size from the
        /// loaded invadersCount instead of invadersCountRange. A wave saved with 2 of 3 invaders
        /// left reloads with 2.
        /// </summary>
        private void LoadLevel()
        {
            switch (level)
            {
                case 1:
                    labelLevel.Text = "Level:" + level.ToString();
                    invadersCountRange = 3;
                    timerSpeedInvaders = 100;
                    timerEnemy.Interval = timerSpeedInvaders;
                    labelScore.Text = "Score:" + score.ToString();

                    for (i = 1; i <= invadersCount; i++)
                    {
                        MakeEnemyF();
                    }

                    labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                    break;
                case 2:
                    labelLevel.Text = "Level:" + level.ToString();
                    invadersCountRange = 4;
                    timerSpeedInvaders = 90;
                    timerEnemy.Interval = timerSpeedInvaders;
                    labelScore.Text = "Score:" + score.ToString();

                    for (i = 1; i <= invadersCount; i++)
                    {
                        MakeEnemyF();
                    }

                    labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                    break;

                case 3:
                    labelLevel.Text = "Level:" + level.ToString();
                    invadersCountRange = 5;
                    timerSpeedInvaders = 80;
                    timerEnemy.Interval = timerSpeedInvaders;
                    labelScore.Text = "Score:" + score.ToString();

                    for (i = 1; i <= invadersCount; i++)
                    {
                        MakeEnemyF();
                    }

                    labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                    break;

                case 4:
                    labelLevel.Text = "Level:" + level.ToString();
                    invadersCountRange = 6;
                    timerSpeedInvaders = 70;
                    timerEnemy.Interval = timerSpeedInvaders;
                    labelScore.Text = "Score:" + score.ToString();

                    for (i = 1; i <= invadersCount; i++)
                    {
                        MakeEnemyF();
                    }

                    labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                    break;

                case 5:
                    labelLevel.Text = "Level:" + level.ToString();
                    invadersCountRange = 8;
                    timerSpeedInvaders = 60;
                    timerEnemy.Interval = timerSpeedInvaders;
                    labelScore.Text = "Score:" + score.ToString();

                    for (i = 1; i <= invadersCount; i++)
                    {
                        MakeEnemyF();
                    }

                    labelInvaders.Text = "Invaders:" + invadersCount.ToString();

                    break;

                default: break;
            }
        }

        /// <summary>
        /// The bullet's X is pinned to the player on every tick, so a bullet in flight follows the
        /// player sideways. The player moves 10 px per tick and stops at Left 0 and 1280.
        /// </summary>
        private void MakeMove()
        {
            pictureBoxBullet.Left = playerP.Left + 30;

            if (rightKey == true && playerP.Left < 1280)
            {
                playerP.Left += 10;
            }

            if (leftKey == true && playerP.Left > 0)
            {
                playerP.Left -= 10;
            }

            if (spaceKey == true)
            {
                pictureBoxBullet.Visible = true;

                // From its parked Top of 580 the bullet rises 20 px per tick and reaches -20 after
                // 30 ticks.
                pictureBoxBullet.Top -= 20;

                if (pictureBoxBullet.Top == playerP.Top - 20)
                    pictureBoxBullet.Left = playerP.Left + 30;
            }

            // Once the bullet is above the top edge, the shot ends: the fire flag clears and the
            // bullet is parked again, ready for the next Space.
            if (pictureBoxBullet.Top < 0)
            {
                spaceKey = false;
                pictureBoxBullet.Visible = false;
                pictureBoxBullet.Left = playerP.Left + 30;
                pictureBoxBullet.Top = playerP.Top - 20;
            }
        }

        /// <summary>
        /// Iterates over a copy, because removing from a List while enumerating it throws.
        /// </summary>
        private void deleteItems()
        {
            foreach (PictureBox i in enemysIndex.ToList())
            {
                this.enemysIndex.Remove(i);
                this.Controls.Remove(i);
            }
        }

        /// <summary>
        /// Creates one 60 by 60 invader at Y 70, just below the status panel. Its X is random, from
        /// 10 up to ClientSize.Width minus 60 (exclusive), which with the 1344 px client area gives
        /// 10 to 1283, so it never overhangs the right edge. The invader is added to both the list
        /// and Controls.
        /// </summary>
        private void MakeEnemyF()
        {
            PictureBox enemyImg = new PictureBox();

            enemyImg.Image = Image.FromFile("enemy-no-bg.png");
            enemyImg.Height = 60;
            enemyImg.Width = 60;

            enemyX = randomNumber.Next(10, this.ClientSize.Width - enemyImg.Width);
            enemyY = 70;

            enemyImg.Location = new Point(enemyX, enemyY);

            enemysIndex.Add(enemyImg);

            this.Controls.Add(enemyImg);
        }

        /// <summary>
        /// A hit removes the invader, updates count and score, clears all input flags and parks the
        /// bullet. Clearing the last invader of a wave raises the level, so level 2 with none left
        /// means level 1 was just won; ChangeLevel spawns the next wave on the following tick.
        /// After level 5, level reaches 6, the win box shows, and level, score and count drop to 0,
        /// so ChangeLevel restarts at level 1.
        /// </summary>
        private void DetectBulletIntersectWithEnemy()
        {
            foreach (PictureBox i in enemysIndex.ToList())
            {
                if (pictureBoxBullet.Bounds.IntersectsWith(i.Bounds))
                {
                    enemysIndex.Remove(i);
                    Controls.Remove(i);
                    invadersCount--;
                    labelInvaders.Text = "Invaders:" + invadersCount.ToString();
                    score++;
                    labelScore.Text = "Score:" + score.ToString();

                    if (invadersCount == 0) level++;

                    spaceKey = false;
                    leftKey = false;
                    rightKey = false;
                    pictureBoxBullet.Visible = false;
                    pictureBoxBullet.Left = playerP.Left + 30;
                    pictureBoxBullet.Top = playerP.Top - 20;

                    if (level == 2 && invadersCount == 0)
                    {
                        StopGameTwo();
                        MessageBox.Show("Congratulation, You Win Level 1 !");
                        StartGameTwo();
                    }
                    if (level == 3 && invadersCount == 0)
                    {
                        StopGameTwo();
                        MessageBox.Show("Congratulation, You Win Level 2 !");
                        StartGameTwo();
                    }
                    if (level == 4 && invadersCount == 0)
                    {
                        StopGameTwo();
                        MessageBox.Show("Congratulation, You Win Level 3 !");
                        StartGameTwo();
                    }
                    if (level == 5 && invadersCount == 0)
                    {
                        StopGameTwo();
                        MessageBox.Show("Congratulation, You Win Level 4 !");
                        StartGameTwo();
                    }
                    if (level == 6 && invadersCount == 0)
                    {
                        StopGameTwo();
                        // The label is set directly because level already reads 6 at this point.
                        labelLevel.Text = "Level:5";
                        MessageBox.Show("Congratulation, You Win  All Levels !!!");
                        StartGameTwo();
                        level = 0;

                        score = 0;
                        invadersCount = 0;
                    }
                }
            }
        }

        /// <summary>
        /// First game over test. The player's Top is only ever set to 600, so this fires when an
        /// invader's Top reaches 500, which a descent from 70 in 10 px steps hits after 43 moves.
        /// Only vertical positions are compared. Score, level and count are reset to 0 and every
        /// invader is removed, so the next tick's ChangeLevel starts again at level 1.
        /// </summary>
        private void DetectPlayerIntersectWithEnemy()
        {
            foreach (PictureBox i in enemysIndex.ToList())
            {
                if (playerP.Top == i.Bounds.Top + 100)
                {
                    spaceKey = false;
                    leftKey = false;
                    rightKey = false;
                    pictureBoxBullet.Visible = false;

                    enemysIndex.Remove(i);
                    Controls.Remove(i);

                    StopGameTwo();
                    MessageBox.Show("Game Over !");
                    StartGameTwo();

                    score = 0;
                    level = 0;
                    invadersCount = 0;
                    labelScore.Text = "Score:" + score.ToString();
                    pictureBoxBullet.Left = playerP.Left + 30;
                    pictureBoxBullet.Top = playerP.Top - 20;
                    playerP.Top = 600;
                    playerP.Left = 400;

                    foreach (PictureBox ni in enemysIndex.ToList())
                    {
                        enemysIndex.Remove(ni);
                        Controls.Remove(ni);
                    }
                }
            }
        }

        /// <summary>
        /// Second game over test. An invader whose Top is exactly 600, reached after 53 moves from
        /// 70, adds to intersectCount, and the game ends when that count equals invadersCount.
        /// Score and level are reset and all invaders are removed; level 0 makes ChangeLevel
        /// respawn the game at level 1.
        /// </summary>
        private void DetectEnemyIntersectWithWall()
        {
            foreach (PictureBox i in enemysIndex.ToList())
            {
                if (i.Bounds.Top == 600)
                {
                    intersect = true;

                    intersectCount++;

                    if (intersect == true && intersectCount == invadersCount)
                    {
                        spaceKey = false;
                        leftKey = false;
                        rightKey = false;
                        pictureBoxBullet.Visible = false;

                        enemysIndex.Remove(i);
                        Controls.Remove(i);

                        StopGameTwo();
                        MessageBox.Show("Game Over !");
                        StartGameTwo();

                        score = 0;
                        level = 0;
                        labelScore.Text = "Score:" + score.ToString();
                        pictureBoxBullet.Left = playerP.Left + 30;
                        pictureBoxBullet.Top = playerP.Top - 20;
                        playerP.Top = 600;
                        playerP.Left = 400;

                        foreach (PictureBox ni in enemysIndex.ToList())
                        {
                            enemysIndex.Remove(ni);
                            Controls.Remove(ni);
                        }
                        intersect = false;
                    }
                }
            }
        }
    }
}
