using System;

namespace EVVONEX.UI
{
    /// <summary>
    /// Pool key of a UI instance: the group name and whether it is an element. An element and a
    /// canvas of the same group are kept apart, because only the canvas carries a Canvas.
    /// </summary>
    public struct CompInsanceKey : IEquatable<CompInsanceKey>
    {
        public string compName;
        public bool isElement;

        public CompInsanceKey(string compName, bool isElement)
        {
            this.compName = compName;
            this.isElement = isElement;
        }

        public bool Equals(CompInsanceKey other)
        {
            return isElement == other.isElement && string.Equals(compName, other.compName);
        }

        public override bool Equals(object obj)
        {
            if (obj is CompInsanceKey)
            {
                return Equals((CompInsanceKey)obj);
            }
            return false;
        }

        public override int GetHashCode()
        {
            int hash = compName == null ? 0 : compName.GetHashCode();
            return isElement ? hash ^ 1 : hash;
        }

        public override string ToString()
        {
            return compName + (isElement ? "(element)" : "");
        }
    }
}
