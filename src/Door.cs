/*
 * Declares Door, which adds no members of its own to methods2D.
 */
using System.Windows.Forms;

namespace mario_2D2
{
    class Door : methods2D
    {
        #region constructors
        public Door()
        {

        }
        #endregion



    }
}
