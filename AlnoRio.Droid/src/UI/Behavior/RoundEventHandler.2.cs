/*
 * Carries a round number as event data; RoundEventHandler subscribers can read it only through
 * ToString.
 */
using System;

namespace AlnoRio.UI.Behavior
{
    public delegate void RoundEventHandler(object sender, RoundEventArgs e);

    public class RoundEventArgs : EventArgs
    {
        private int _round;
        public RoundEventArgs(int r)
        {
            _round = r;
        }

        /// <summary>
        /// Gives the stored round as text.
        /// </summary>
        public override string ToString()
        {
            return _round.ToString();
        }
    }
}
