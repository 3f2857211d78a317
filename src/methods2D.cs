/*
 * Spawns sprites on a form, finds their collisions and moves enemies. createObjekt2d fills
 * Objekt2DPictureBoxList, and collisionDetectWithObject2D tests each sprite in that list against
 * the tagged controls of the stored form, then returns the first event as a string. A stomp starts
 * the drop timer on the hit enemy, and that timer exists only after the form constructor runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mario_2D2
{
    public class methods2D
    {
        #region variables
        public Form form;

        private List<Objekt2D> Objekt2DList = new List<Objekt2D>();
        public List<PictureBox> Objekt2DPictureBoxList = new List<PictureBox>();

        public int shift = 1;
        public int direction = 2;
        /// <summary>
        /// Patrol offset shared by all enemies, moved one step for each enemy on each
        /// moveObjectsEnemy call.
        /// </summary>
        public int moveX = 0;
        public int count = 0;
        private bool movingRight = false;

        private Timer enemyDownTimer;
        PictureBox enemyDownPicture;


        #endregion

        #region constructors


        public methods2D()
        {

        }

        public methods2D(Form form)
        {
            this.form = form;

            enemyDownTimer = new Timer();
            enemyDownTimer.Interval = 1;
            enemyDownTimer.Tick += new EventHandler(enemyDownTimer_Tick);
        }
        #endregion
        #region shifting
        /// <summary>
        /// Drops the stomped enemy 20 pixels per tick until Top leaves the open range 0 to 900,
        /// then hides it. From Top 300 that takes 30 ticks.
        /// </summary>
        private void enemyDownTimer_Tick(object sender, EventArgs e)
        {


            if (enemyDownPicture.Top > 0 && enemyDownPicture.Top < 900)
            {
                enemyDownPicture.Top += 20;
            }
            else
            {
                enemyDownTimer.Stop();
                enemyDownPicture.Visible = false;
            }

        }
        #endregion
        #region createObjekt2d
        public void createObjekt2d(
           Form form, // ktori form desior form ktory budeme chciet pridat
           int Top,
           int Left,
           int Width,
           int Height,
           Color BackColor,
           Image image,
           string Tag
           )
        {
            Objekt2D Objekt2D = new Objekt2D(Top, Left, Width, Height, BackColor, image, Tag);

            // The PictureBox copies each field of the Objekt2D, and both lists grow together, so
            // one index refers to the same object in each list.
            PictureBox pictureBox = new PictureBox();

            pictureBox.Top = Objekt2D.Top;
            pictureBox.Left = Objekt2D.Left;
            pictureBox.Width = Objekt2D.Width;
            pictureBox.Height = Objekt2D.Height;
            pictureBox.BackColor = Objekt2D.BackColor;
            pictureBox.Image = Objekt2D.image;
            pictureBox.Tag = Objekt2D.Tag;

            // The box is added to the form passed in, which may not be the stored form that
            // collision checks scan.
            form.Controls.Add(pictureBox);
            pictureBox.BringToFront();

            Objekt2DList.Add(Objekt2D);
            Objekt2DPictureBoxList.Add(pictureBox);

        }
        #endregion
        #region collisionDetectWithObject2D

        public string collisionDetectWithObject2D(int force, int score, int level, int jumpValue, bool jump, string tagName)
        {
            count = 0;
            // Each sprite is checked against each control, and the first event found ends the
            // search, so the order of checks within a control sets their priority.
            foreach (PictureBox Objekt2DPictureBox in Objekt2DPictureBoxList)
            {
                foreach (Control i in form.Controls)
                {
                    #region obstacle
                    if (i is PictureBox && (string)i.Tag == "obstacle" && jump == false)
                    {

                        if (Objekt2DPictureBox.Bounds.IntersectsWith(i.Bounds))//collision to other object
                        {
                            force = 8;
                            // Only when not jumping, an overlapping obstacle sets the sprite on
                            // top of it: an obstacle Top of 400 and a sprite Height of 50 give a
                            // sprite Top of 350.
                            Objekt2DPictureBox.Top = i.Top - Objekt2DPictureBox.Height;
                            jumpValue = 0;


                        }

                        i.BringToFront();

                    }

                    #endregion

                    #region gameOver
                    if (i is PictureBox && (string)i.Tag == "Player")
                    {
                        // The Player-tagged control only allows this test to run. The game ends
                        // when the bottom of the sprite reaches the bottom edge of the client
                        // area.
                        if (Objekt2DPictureBox.Top + Objekt2DPictureBox.Height >= form.ClientSize.Height)
                        {
                            score = 0;
                            level = 1;
                            return "gameOver";
                        }
                    }

                    #endregion

                    #region score
                    if (i is PictureBox && (string)i.Tag == "coin")
                    {
                        if (Objekt2DPictureBox.Bounds.IntersectsWith(i.Bounds) && i.Visible == true)
                        {
                            i.Visible = false;
                            return "coinGet";
                        }
                    }

                    #endregion

                    #region enemy
                    if (i is PictureBox && (string)i.Tag == "enemy")
                    {
                        count++;
                        // A stomp means the sprite bottom is within 5 pixels below the top of a
                        // visible enemy and the two overlap horizontally.
                        if (Objekt2DPictureBox.Bottom >= i.Top && Objekt2DPictureBox.Bounds.Bottom <= (i.Top + 5) && Objekt2DPictureBox.Right >= i.Left && Objekt2DPictureBox.Bounds.Left <= i.Right && i.Visible == true)
                        {
                            // A sprite Bottom of 303 against an enemy Top of 300 counts as a
                            // stomp. The enemy stays visible while the timer drops it.
                            enemyDownPicture = (PictureBox)i;
                            enemyDownPicture.BringToFront();
                            enemyDownTimer.Start();

                            return "kill";
                        }

                    }
                    // This runs after the stomp test, so any other overlap with a visible enemy,
                    // such as Bottom 306 against Top 300, hides the enemy and reports gameOver2.
                    if (i is PictureBox && (string)i.Tag == "enemy")
                    {
                        if (Objekt2DPictureBox.Bounds.IntersectsWith(i.Bounds) && i.Visible == true)//collision to other object
                        {
                            i.Visible = false;
                            return "gameOver2";
                        }
                    }
                    #endregion

                    #region door
                    if (i is PictureBox && (string)i.Tag == "door")
                    {

                        if (Objekt2DPictureBox.Bounds.IntersectsWith(i.Bounds))//collision to other object
                        {
                            return "Win";


                        }
                    }
                    #endregion
                }
            }
            // Null means no coin, enemy, door or game-over event occurred, and landing on an
            // obstacle alone also returns null.
            return null;
        }
        #endregion

        /// <summary>
        /// Because moveX is shared, each enemy moves it by one step. With two enemies, each one
        /// walks about 115 pixels per sweep between 10 and -220.
        /// </summary>
        public void moveObjectsEnemy(int width)
        {
            foreach (Control i in form.Controls)
            {

                if (i is PictureBox && (string)i.Tag == "enemy")
                {
                    if (movingRight == false)
                    {
                        moveX--;
                        i.Left -= 1;


                        // On reaching -220, the same enemy also runs the rightward branch below,
                        // so moveX goes back to -219 in that same step.
                        if (moveX == -220)
                            movingRight = true;
                    }
                    if (movingRight == true)
                    {
                        moveX++;
                        i.Left += 1;


                        // Turning back at 10 takes effect from the next enemy on, because this
                        // enemy has already passed the leftward branch.
                        if (moveX == 10)
                            movingRight = false;
                    }
                }
            }
        }

    }
}
