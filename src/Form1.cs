using System;
using System.Drawing;
using System.Windows.Forms;

namespace mario_2D2
{
    /// <summary>
    /// The game's main window. createNewForm sets level, score and kills after the constructor, so
    /// the level is built and the labels filled on load. Art is missing: each sprite is a plain
    /// coloured box, and every level has the same layout.
    /// </summary>
    public partial class Form1 : Form
    {
        #region variables
        public int score = 0;
        public int level = 1;
        public int kill = 0;

        internal Common common;
        internal Enemy enemy;

        bool left = false;
        bool right = false;
        #endregion

        #region constructors
        public Form1()
        {
            InitializeComponent();
        }
        #endregion

        #region Form1_Load
        private void Form1_Load(object sender, EventArgs e)
        {
            common = new Common(this, pictureBoxBackground);
            common.playSoundTheme("start");

            // The player alone is tracked by common, so collisions are checked for it only.
            common.createObjekt2d(this, 360, 100, 30, 40, Color.Red, null, "Player");

            // Ground with a pit from 900 to 1020, and a raised platform.
            methods2D ground = new methods2D();
            ground.createObjekt2d(this, 400, 0, 900, 50, Color.Green, null, "obstacle");
            ground.createObjekt2d(this, 400, 1020, 1000, 50, Color.Green, null, "obstacle");
            ground.createObjekt2d(this, 320, 400, 150, 20, Color.SaddleBrown, null, "obstacle");

            Coin coin = new Coin();
            coin.createObjekt2d(this, 370, 300, 20, 20, Color.Gold, null, "coin");
            coin.createObjekt2d(this, 290, 465, 20, 20, Color.Gold, null, "coin");

            enemy = new Enemy(this, pictureBoxBackground);
            enemy.createObjekt2d(this, 370, 1250, 30, 30, Color.Black, null, "enemy");
            enemy.createObjekt2d(this, 370, 1550, 30, 30, Color.Black, null, "enemy");

            new Door().createObjekt2d(this, 340, 1850, 40, 60, Color.Brown, null, "door");

            labelScore.Text = "Score: " + score;
            labelLevel.Text = "Level: " + level;
            labelKill.Text = "Kills: " + kill;
            gameTimer.Start();
        }
        #endregion

        #region keys
        internal void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                left = true;
            if (e.KeyCode == Keys.Right)
                right = true;

            // collisionDetectWithObject2D cannot hand its force back, so it is set here.
            if (e.KeyCode == Keys.Space && common.jump == false)
            {
                common.jump = true;
                common.force = 8;
            }
        }

        internal void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                left = false;
            if (e.KeyCode == Keys.Right)
                right = false;
        }
        #endregion

        #region gameTimer_Tick
        internal void gameTimer_Tick(object sender, EventArgs e)
        {
            // A jump rises by a step that shrinks as force counts down; between jumps the player
            // falls 5 pixels a tick, so the 5-pixel stomp band catches a landing on an enemy.
            if (common.jump == true && common.force > 0)
            {
                common.jumpValue = -3 * common.force;
                common.force--;
            }
            else
            {
                common.jump = false;
                common.jumpValue = 5;
            }
            common.Objekt2DPictureBoxList[0].Top += common.jumpValue;

            common.moveObjects(left, right);
            enemy.moveObjectsEnemy(ClientSize.Width);

            switch (common.collisionDetectWithObject2D(common.force, score, level, common.jumpValue, common.jump, "Player"))
            {
                case "coinGet":
                    score++;
                    labelScore.Text = "Score: " + score;
                    common.playSound("coinSound.wav");
                    break;
                case "kill":
                    kill++;
                    labelKill.Text = "Kills: " + kill;
                    common.playSound("killSound.wav");
                    // Bounces off, so the enemy still falling away is not then judged a hit.
                    common.jump = true;
                    common.force = 8;
                    break;
                case "gameOver":
                case "gameOver2":
                    // The old form is only hidden, so its timer stops before it hands over.
                    gameTimer.Stop();
                    common.playSoundTheme("stop");
                    common.playSound("gameOverSound.wav");
                    common.createNewForm(1, 0, 0);
                    break;
                case "Win":
                    gameTimer.Stop();
                    common.playSoundTheme("stop");
                    common.createNewForm(level + 1, score, kill);
                    break;
            }
        }
        #endregion

        #region Form1_FormClosed
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Earlier levels' forms are only hidden, so closing any Form1 ends the program.
            Application.Exit();
        }
        #endregion
    }
}
