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
            form.Show();
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
        }

        static PictureBox[] sprites(Form1 form, string tag)
        {
            return form.Controls.OfType<PictureBox>().Where(i => (string)i.Tag == tag).ToArray();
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
            Assert.Equal("Level: 1", form.labelLevel.Text);
            Assert.Equal("Score: 0", form.labelScore.Text);
            Assert.Equal("Kills: 0", form.labelKill.Text);
        }
    }
}
