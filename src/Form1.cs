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

            // Ground with a pit from 900 to 980, and a raised platform.
            methods2D ground = new methods2D();
            ground.createObjekt2d(this, 400, 0, 900, 50, Color.Green, null, "obstacle");
            ground.createObjekt2d(this, 400, 980, 1000, 50, Color.Green, null, "obstacle");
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
        }
        #endregion
    }
}
