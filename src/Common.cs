/*
 * Ties a game form to shared effects: moveObjects scrolls the level by shifting tagged picture
 * boxes, the theme music is loaded once and started or stopped by command, short sounds play on
 * demand, and createNewForm hands score, level and kill counts to a new Form1. The theme methods
 * need an instance built with the form constructor, because only that constructor creates the
 * player.
 */
using System.Windows.Forms;
using NAudio.Wave;
using System.Media;

namespace mario_2D2
{
    class Common : methods2D
    {
        #region variables
        public Form _form;
        public PictureBox pictureBoxBackground { get; set; }

        public bool jump = false;
        public int jumpValue = 0;
        public int force = 8;

        WaveStream streamTheme;
        WaveOut outTheme;
        #endregion

        #region constructors
        public Common()
        {

        }

        public Common(Form form, PictureBox background) : base(form)
        {
            this._form = form;
            this.pictureBoxBackground = background;
            streamTheme = new AudioFileReader(@"marioThemeSound.wav");
            outTheme = new WaveOut();
            outTheme.Init(streamTheme);
        }
        #endregion

        #region moveObjects
        public void moveObjects(bool left, bool right)
        {
            foreach (Control i in _form.Controls)
            {
                // Moving left shifts the world 5 pixels right, and moving right shifts it 5 pixels
                // left, so with both flags set the two steps cancel. Controls without one of these
                // four tags, such as the player, stay where they are.
                if (i is PictureBox && ((string)i.Tag == "obstacle" || (string)i.Tag == "door" || (string)i.Tag == "coin" || (string)i.Tag == "enemy"))
                {
                    if (left == true)
                        i.Left += 5;

                    if (right == true)
                        i.Left -= 5;
                }
            }
        }
        #endregion

        #region playSound
        public void playSound(string fileName)
        {
            SoundPlayer sound = new SoundPlayer(fileName);
            sound.Play();
        }
        #endregion

        #region playSoundTheme
        public void playSoundTheme(string command)
        {
            if (command == "start")
            {
                outTheme.Play();
            }
            if (command == "stop")
            {
                outTheme.Stop();
            }
        }
        #endregion

        #region createNewForm
        public void createNewForm(int level, int score, int kill)
        {
            Form1 form1 = new Form1();
            form1.score = score;
            form1.level = level;
            form1.kill = kill;
            form1.Show();
            // The current form is hidden rather than closed, and the new Form1 starts with the
            // values carried over.
            _form.Hide();
        }
        #endregion
    }
}
