/*
 * Rectangle overlap and containment tests for the game's collision checks. The public overloads
 * turn a Rectangle or a container control into left, right, top and bottom edges and pass them to
 * the two private integer tests.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks {
    class clsCollisionDetection {

        /// <summary>
        /// Edges are inclusive, so touching counts as a hit: with rect1 (0,0,10,10) and rect2
        /// (10,0,5,5), the fourth test finds L2=10 within 0..10 and B2=5 within 0..10 and returns
        /// true.
        /// </summary>
        private static bool hitTest(int L1, int R1, int T1, int B1, int L2, int R2, int T2, int B2) {

            // Each of the next four tests asks whether one corner of one rectangle lies inside the
            // other.
            if ((L1 >= L2) && (L1 <= R2) && (T1 >= T2) && (T1 <= B2)) {

                return true;
            }

            if ((R2 >= L1) && (R2 <= R1) && (T2 >= T1) && (T2 <= B1)) {

                return true;
            }

            if ((R1 >= L2) && (R1 <= R2) && (B1 >= T2) && (B1 <= B2)) {

                return true;
            }

            if ((L2 >= L1) && (L2 <= R1) && (B2 >= T1) && (B2 <= B1)) {

                return true;
            }

            // crossed: each spans the other one way, and neither holds a corner of the other
            if (((L2 >= L1) && (R2 <= R1) && (T1 >= T2) && (B1 <= B2)) ||
                ((L1 >= L2) && (R1 <= R2) && (T2 >= T1) && (B2 <= B1))) {

                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when the first box lies wholly inside the second, edges included.
        /// </summary>
        private static bool withinTest(int isL, int isR, int isT, int isB,
            int withinL, int withinR, int withinT, int withinB) {

            if ((isL >= withinL) && (isR <= withinR) && (isT >= withinT) && (isB <= withinB)) {

                return true;
            }

            return false;
        }

        public static bool hitTest(Rectangle rect1, Rectangle rect2) {

            return hitTest(rect1.Left, rect1.Left + rect1.Width, rect1.Top, rect1.Top + rect1.Height,
                rect2.Left, rect2.Left + rect2.Width, rect2.Top, rect2.Top + rect2.Height);
        }

        /// <summary>
        /// The panel spans (0,0) to its own size, so isRect must be given relative to the panel,
        /// not the form.
        /// </summary>
        public static bool withinTest(Rectangle isRect, Panel withinPan) {

            return withinTest(isRect.X, isRect.X + isRect.Width, isRect.Top, isRect.Top + isRect.Height,
                0, withinPan.Width, 0, withinPan.Height);
        }

        public static bool withinTest(Rectangle isRect, GroupBox withinGrp) {

            return withinTest(isRect.X, isRect.X + isRect.Width, isRect.Top, isRect.Top + isRect.Height,
                0, withinGrp.Width, 0, withinGrp.Height);
        }

        /// <summary>
        /// Unlike the control overloads, the outer rectangle keeps its own position.
        /// </summary>
        public static bool withinTest(Rectangle isRect, Rectangle withinRec) {

            return withinTest(isRect.X, isRect.X + isRect.Width, isRect.Top, isRect.Top + isRect.Height,
                withinRec.X, withinRec.X + withinRec.Width, withinRec.Top, withinRec.Top + withinRec.Height);
        }
    }
}
