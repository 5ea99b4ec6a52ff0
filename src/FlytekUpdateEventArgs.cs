/*
 * Event data carrying an integer and an UpdateInfo, both fixed at construction and exposed through
 * read-only properties.
 */
using System;

namespace Com.Milefen.Autoupdate
{
    public class FlytekUpdateEventArgs : EventArgs
    {
        private int p0;
        private UpdateInfo  p1;
        /// <summary>
        /// Neither argument is checked, so P1 returns whatever was passed, including null.
        /// </summary>
        public FlytekUpdateEventArgs(int p0, UpdateInfo  p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public int P0
        {
            get { return p0; }
        }

        public UpdateInfo  P1
        {
            get { return p1; }
        }
    }
}
