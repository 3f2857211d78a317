/*
 * Enemy keeps a form, a background and jump state. Its parameterless constructor wires a timer
 * that drops enemyDownPicture off the screen, so enemyDownPicture must be set before that timer
 * starts.
 */
using System;
using System.Windows.Forms;

namespace mario_2D2
{
    class Enemy : methods2D
    {
        #region variables
        public Form _form;

        public PictureBox pictureBoxBackground { get; set; }

        public bool jump = false;
        public int jumpValue = 0;
        public int force = 8;

        public Timer enemyDownTimer;
        public PictureBox enemyDownPicture;

        private int moveY = 0;


        #endregion

        #region constructors
        public Enemy()
        {
            enemyDownTimer = new Timer();
            enemyDownTimer.Interval = 1;
            enemyDownTimer.Tick += new EventHandler(enemyDownTimer_Tick);

        }

        public Enemy(Form form, PictureBox background) : base(form)
        {
            this._form = form;
            this.pictureBoxBackground = background;
        }

        #endregion

        public void enemyDownTimer_Tick(object sender, EventArgs e)
        {
            // Each tick moves the sprite 25 pixels down until Top leaves the open range 0 to 900.
            // From Top 100 that takes 32 ticks, and then the sprite is hidden.
            if (enemyDownPicture.Top > 0 && enemyDownPicture.Top < 900)
            {
                enemyDownPicture.Top += 25;
            }
            else
            {
                enemyDownTimer.Stop();
                enemyDownPicture.Visible = false;
            }
        }
    }

}
