/*
 * Runs a shown Form1 by calling its key and timer handlers directly, so each step of play is one
 * call to tick. The tests check the level layout, scrolling, jumping, enemy patrol, coins, stomps,
 * deaths and the door. Each test gets a fresh form and Dispose then disposes every open form,
 * including those a hand-over created. Tests run one at a time because they share
 * Application.OpenForms and the working folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mario_2D2.Tests
{
    public class Form1Tests : IDisposable
    {
        readonly Form1 form;

        public Form1Tests()
        {
            // The game opens its sounds by bare name, from the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            form = new Form1();
            // Showing the form raises Load, which builds the level, fills the labels and starts
            // the timer.
            form.Show();
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // OpenForms while the loop runs.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
        }

        static PictureBox[] sprites(Form1 form, string tag)
        {
            // Sprites are found by the string in their Tag; a Tag that is not a string would make
            // the cast throw.
            return form.Controls.OfType<PictureBox>().Where(i => (string)i.Tag == tag).ToArray();
        }

        /// <summary>
        /// Index 0 is the sprite that gameTimer_Tick moves up and down.
        /// </summary>
        PictureBox player { get { return form.common.Objekt2DPictureBoxList[0]; } }

        void tick(int times = 1)
        {
            for (int n = 0; n < times; n++)
                form.gameTimer_Tick(form.gameTimer, EventArgs.Empty);
        }

        void key(Keys keys, bool down)
        {
            if (down)
                form.Form1_KeyDown(form, new KeyEventArgs(keys));
            else
                form.Form1_KeyUp(form, new KeyEventArgs(keys));
        }

        /// <summary>The form that play handed over to; the old one is hidden with its timer stopped.</summary>
        Form1 handedOver()
        {
            Assert.False(form.Visible);
            Assert.False(form.gameTimer.Enabled);
            // Single fails unless exactly one other Form1 is open.
            return Application.OpenForms.OfType<Form1>().Single(f => f != form);
        }

        static void assertLabels(Form1 form, int level, int score, int kill)
        {
            Assert.Equal("Level: " + level, form.labelLevel.Text);
            Assert.Equal("Score: " + score, form.labelScore.Text);
            Assert.Equal("Kills: " + kill, form.labelKill.Text);
        }

        [Fact]
        public void newGameBuildsTheLevelAndFillsTheLabels()
        {
            Assert.Same(form.pictureBoxBackground, form.common.pictureBoxBackground);
            Assert.Same(sprites(form, "Player").Single(), form.common.Objekt2DPictureBoxList.Single());
            Assert.True(sprites(form, "obstacle").Length >= 3);
            Assert.NotEmpty(sprites(form, "coin"));
            Assert.NotEmpty(sprites(form, "enemy"));
            Assert.Single(sprites(form, "door"));
            assertLabels(form, 1, 0, 0);
        }

        [Fact]
        public void arrowHeldScrollsTheSceneryWhilePlayerAndBackgroundStay()
        {
            PictureBox obstacle = sprites(form, "obstacle")[0];
            // The player starts with top 360 and height 40, so its bottom of 400 sits on the
            // ground's top.
            int obstacleLeft = obstacle.Left, playerTop = player.Top, playerLeft = player.Left;

            key(Keys.Right, true);
            tick(2);
            // Two ticks with Right held move the scenery 10 pixels, so each tick scrolls 5.
            Assert.Equal(obstacleLeft - 10, obstacle.Left);
            key(Keys.Right, false);
            tick();
            Assert.Equal(obstacleLeft - 10, obstacle.Left);
            key(Keys.Left, true);
            tick();
            Assert.Equal(obstacleLeft - 5, obstacle.Left);

            Assert.Equal(playerLeft, player.Left);
            Assert.Equal(playerTop, player.Top);
            Assert.Equal(0, form.pictureBoxBackground.Left);
        }

        [Fact]
        public void spaceJumpsThroughThePlatformAndLandsOnIt()
        {
            PictureBox platform = sprites(form, "obstacle").OrderBy(i => i.Top).First();
            int groundTop = player.Top;
            key(Keys.Right, true);
            // Walks until the player's left edge is 20 pixels past the platform's left edge, which
            // puts the player over the platform.
            for (int n = 0; n < 100 && platform.Left > player.Left - 20; n++)
                tick();
            key(Keys.Right, false);
            Assert.Equal(groundTop, player.Top);

            key(Keys.Space, true);
            // Forces 8 down to 1 give steps of -24, -21 and so on to -3, a rise of 108 pixels, so
            // the top goes from 360 to 252 and the bottom to 292, above the platform's 320.
            tick(8);
            Assert.True(player.Bottom < platform.Top);
            tick(20);
            Assert.Equal(platform.Top, player.Bottom);

            // Space is pressed again without a key-up; landing cleared jump, so a new jump starts.
            key(Keys.Space, true);
            tick();
            Assert.True(player.Bottom < platform.Top);
        }

        [Fact]
        public void noLandingOnAnObstacleWhileRising()
        {
            key(Keys.Space, true);
            tick();
            PictureBox obstacle = sprites(form, "obstacle")[0];
            // The obstacle overlaps the player's lower part while it is still rising.
            obstacle.Top = player.Top + 10;
            obstacle.Left = player.Left;
            tick();
            Assert.True(player.Bottom > obstacle.Top);
        }

        [Fact]
        public void enemiesPatrolAndTurnBack()
        {
            PictureBox enemy = sprites(form, "enemy")[0];
            int left = enemy.Left;
            tick();
            // The first tick moves the enemy 1 pixel left.
            Assert.Equal(left - 1, enemy.Left);
            int farthest = enemy.Left;
            for (int n = 0; n < 200; n++)
            {
                tick();
                farthest = Math.Min(farthest, enemy.Left);
            }
            // Going more than 100 pixels left and then over 50 back shows the enemy turned.
            Assert.True(farthest < left - 100 && enemy.Left > farthest + 50);
        }

        [Fact]
        public void coinRaisesTheScoreOnce()
        {
            PictureBox coin = sprites(form, "coin")[0];
            coin.Location = player.Location;
            tick();
            Assert.False(coin.Visible);
            assertLabels(form, 1, 1, 0);
            // The hidden coin is not counted a second time.
            tick();
            Assert.Equal(1, form.score);
        }

        [Fact]
        public void landingOnAnEnemyKillsItAndIsNotThenAHit()
        {
            PictureBox enemy = sprites(form, "enemy")[0];
            player.Top = 100;
            // The player's bottom is at 140 and the enemy's top at 143, so the 5-pixel fall leaves
            // a 2-pixel overlap, inside the stomp band.
            enemy.Location = new System.Drawing.Point(player.Left, player.Bottom + 3);
            tick();
            assertLabels(form, 1, 0, 1);
            tick(3);
            // After the bounce, three more ticks must not count as a hit.
            Assert.True(form.Visible && form.gameTimer.Enabled);
            Assert.Equal(1, form.kill);
        }

        [Fact]
        public void walkingIntoAnEnemyStartsAgainAtLevelOne()
        {
            form.score = 3;
            PictureBox enemy = sprites(form, "enemy")[0];
            // The enemy overlaps the player's right side by 5 pixels at the same level, a side hit
            // rather than a stomp.
            enemy.Location = new System.Drawing.Point(player.Right - 5, player.Bottom - enemy.Height);
            tick();
            Assert.Equal(0, handedOver().score);
        }

        [Fact]
        public void fallingIntoThePitStartsAgainAtLevelOneWithScoreZero()
        {
            form.kill = 2;
            key(Keys.Right, true);
            // Holding Right scrolls the player into the pit between 900 and 1020.
            for (int n = 0; n < 400 && form.Visible; n++)
                tick();
            Form1 next = handedOver();
            Assert.True(next.Visible);
            assertLabels(next, 1, 0, 0);
        }

        [Fact]
        public void doorOpensTheNextLevelKeepingScoreAndKills()
        {
            form.score = 2;
            form.kill = 1;
            sprites(form, "door")[0].Location = player.Location;
            tick();
            assertLabels(handedOver(), 2, 2, 1);
        }

        [Fact]
        public void closingAnyFormEndsTheGame()
        {
            // Opens a second form the way a hand-over does; closing it calls Application.Exit,
            // which closes the first form as well.
            form.common.createNewForm(2, 0, 0);
            Application.OpenForms.OfType<Form1>().Single(f => f != form).Close();
            Assert.Empty(Application.OpenForms.OfType<Form1>());
        }
    }
}
