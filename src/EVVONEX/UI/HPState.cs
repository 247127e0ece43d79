namespace EVVONEX.Core
{
    /// <summary>
    /// Current and max HP of a health bar. A struct, so a field of this type starts as 0/0.
    /// </summary>
    public struct HPState
    {
        private ulong current;
        private ulong max;

        public HPState(ulong current, ulong max)
        {
            this.current = current;
            this.max = max;
        }

        public bool IsTheSame(ulong current, ulong max)
        {
            return this.current == current && this.max == max;
        }

        /// <summary>
        /// current / max in 0..1; 0 when max is 0.
        /// </summary>
        public float GetPercent()
        {
            if (max == 0)
            {
                return 0;
            }
            if (current >= max)
            {
                return 1;
            }
            return (float)((double)current / max);
        }
    }
}
