namespace space_invade
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timerGame = new System.Windows.Forms.Timer(this.components);
            this.playerP = new System.Windows.Forms.PictureBox();
            this.pictureBoxBullet = new System.Windows.Forms.PictureBox();
            this.timerEnemy = new System.Windows.Forms.Timer(this.components);
            this.labelPlayerX = new System.Windows.Forms.Label();
            this.labelPlayerY = new System.Windows.Forms.Label();
            this.labelGameSpaceWidth = new System.Windows.Forms.Label();
            this.labelGameSpaceHeight = new System.Windows.Forms.Label();
            this.labelBulletX = new System.Windows.Forms.Label();
            this.labelBulletY = new System.Windows.Forms.Label();
            this.labelScore = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.labelInvaders = new System.Windows.Forms.Label();
            this.labelHelp = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.playerP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBullet)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerGame
            // 
            this.timerGame.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // playerP
            // 
            this.playerP.Location = new System.Drawing.Point(300, 336);
            this.playerP.Name = "playerP";
            this.playerP.Size = new System.Drawing.Size(173, 112);
            this.playerP.TabIndex = 0;
            this.playerP.TabStop = false;
            // 
            // pictureBoxBullet
            // 
            this.pictureBoxBullet.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBullet.ErrorImage")));
            this.pictureBoxBullet.InitialImage = null;
            this.pictureBoxBullet.Location = new System.Drawing.Point(343, 146);
            this.pictureBoxBullet.Name = "pictureBoxBullet";
            this.pictureBoxBullet.Size = new System.Drawing.Size(58, 45);
            this.pictureBoxBullet.TabIndex = 1;
            this.pictureBoxBullet.TabStop = false;
            // 
            // timerEnemy
            // 
            this.timerEnemy.Tick += new System.EventHandler(this.timerEnemy_Tick);
            // 
            // labelPlayerX
            // 
            this.labelPlayerX.AutoSize = true;
            this.labelPlayerX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPlayerX.ForeColor = System.Drawing.Color.Red;
            this.labelPlayerX.Location = new System.Drawing.Point(483, 22);
            this.labelPlayerX.Name = "labelPlayerX";
            this.labelPlayerX.Size = new System.Drawing.Size(76, 18);
            this.labelPlayerX.TabIndex = 2;
            this.labelPlayerX.Text = "Player X:";
            // 
            // labelPlayerY
            // 
            this.labelPlayerY.AutoSize = true;
            this.labelPlayerY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPlayerY.ForeColor = System.Drawing.Color.Red;
            this.labelPlayerY.Location = new System.Drawing.Point(598, 22);
            this.labelPlayerY.Name = "labelPlayerY";
            this.labelPlayerY.Size = new System.Drawing.Size(75, 18);
            this.labelPlayerY.TabIndex = 3;
            this.labelPlayerY.Text = "Player Y:";
            // 
            // labelGameSpaceWidth
            // 
            this.labelGameSpaceWidth.AutoSize = true;
            this.labelGameSpaceWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelGameSpaceWidth.ForeColor = System.Drawing.Color.Red;
            this.labelGameSpaceWidth.Location = new System.Drawing.Point(957, 22);
            this.labelGameSpaceWidth.Name = "labelGameSpaceWidth";
            this.labelGameSpaceWidth.Size = new System.Drawing.Size(148, 18);
            this.labelGameSpaceWidth.TabIndex = 4;
            this.labelGameSpaceWidth.Text = "GameSpaceWidth:";
            // 
            // labelGameSpaceHeight
            // 
            this.labelGameSpaceHeight.AutoSize = true;
            this.labelGameSpaceHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelGameSpaceHeight.ForeColor = System.Drawing.Color.Red;
            this.labelGameSpaceHeight.Location = new System.Drawing.Point(1145, 22);
            this.labelGameSpaceHeight.Name = "labelGameSpaceHeight";
            this.labelGameSpaceHeight.Size = new System.Drawing.Size(153, 18);
            this.labelGameSpaceHeight.TabIndex = 5;
            this.labelGameSpaceHeight.Text = "GameSpaceHeight:";
            // 
            // labelBulletX
            // 
            this.labelBulletX.AutoSize = true;
            this.labelBulletX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBulletX.ForeColor = System.Drawing.Color.Red;
            this.labelBulletX.Location = new System.Drawing.Point(728, 22);
            this.labelBulletX.Name = "labelBulletX";
            this.labelBulletX.Size = new System.Drawing.Size(71, 18);
            this.labelBulletX.TabIndex = 6;
            this.labelBulletX.Text = "Bullet X:";
            // 
            // labelBulletY
            // 
            this.labelBulletY.AutoSize = true;
            this.labelBulletY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBulletY.ForeColor = System.Drawing.Color.Red;
            this.labelBulletY.Location = new System.Drawing.Point(847, 22);
            this.labelBulletY.Name = "labelBulletY";
            this.labelBulletY.Size = new System.Drawing.Size(70, 18);
            this.labelBulletY.TabIndex = 7;
            this.labelBulletY.Text = "Bullet Y:";
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelScore.ForeColor = System.Drawing.Color.Red;
            this.labelScore.Location = new System.Drawing.Point(155, 22);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(58, 18);
            this.labelScore.TabIndex = 8;
            this.labelScore.Text = "Score:";
            // 
            // labelLevel
            // 
            this.labelLevel.AutoSize = true;
            this.labelLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLevel.ForeColor = System.Drawing.Color.Red;
            this.labelLevel.Location = new System.Drawing.Point(19, 22);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(52, 18);
            this.labelLevel.TabIndex = 9;
            this.labelLevel.Text = "Level:";
            // 
            // labelInvaders
            // 
            this.labelInvaders.AutoSize = true;
            this.labelInvaders.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelInvaders.ForeColor = System.Drawing.Color.Red;
            this.labelInvaders.Location = new System.Drawing.Point(250, 22);
            this.labelInvaders.Name = "labelInvaders";
            this.labelInvaders.Size = new System.Drawing.Size(76, 18);
            this.labelInvaders.TabIndex = 10;
            this.labelInvaders.Text = "Invaders:";
            // 
            // labelHelp
            // 
            this.labelHelp.AutoSize = true;
            this.labelHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHelp.ForeColor = System.Drawing.Color.Red;
            this.labelHelp.Location = new System.Drawing.Point(354, 22);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(92, 18);
            this.labelHelp.TabIndex = 11;
            this.labelHelp.Text = "F1 for Help";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labelLevel);
            this.panel1.Controls.Add(this.labelGameSpaceHeight);
            this.panel1.Controls.Add(this.labelBulletY);
            this.panel1.Controls.Add(this.labelPlayerY);
            this.panel1.Controls.Add(this.labelGameSpaceWidth);
            this.panel1.Controls.Add(this.labelInvaders);
            this.panel1.Controls.Add(this.labelBulletX);
            this.panel1.Controls.Add(this.labelHelp);
            this.panel1.Controls.Add(this.labelScore);
            this.panel1.Controls.Add(this.labelPlayerX);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1341, 58);
            this.panel1.TabIndex = 12;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1344, 761);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxBullet);
            this.Controls.Add(this.playerP);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1360, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1360, 800);
            this.Name = "Form1";
            this.Text = "Space Invaders";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.playerP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBullet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerGame;
        private System.Windows.Forms.PictureBox playerP;
        private System.Windows.Forms.PictureBox pictureBoxBullet;
        private System.Windows.Forms.Timer timerEnemy;
        private System.Windows.Forms.Label labelPlayerX;
        private System.Windows.Forms.Label labelPlayerY;
        private System.Windows.Forms.Label labelGameSpaceWidth;
        private System.Windows.Forms.Label labelGameSpaceHeight;
        private System.Windows.Forms.Label labelBulletX;
        private System.Windows.Forms.Label labelBulletY;
        private System.Windows.Forms.Label labelScore;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Label labelInvaders;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
