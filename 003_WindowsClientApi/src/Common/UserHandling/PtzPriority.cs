/*
 * Wraps an optional PTZ priority level in a value type whose equality and hash code depend only on
 * that level, so two instances with the same number, or both without a level, compare equal.
 */
namespace WindowsClientApi.Common.UserHandling
{
    public struct PtzPriority
    {
        public uint? PtzPriorityLevel { get; }

        public PtzPriority(uint? ptzPriorityLevel)
        {
            PtzPriorityLevel = ptzPriorityLevel;
        }

        public static bool operator ==(PtzPriority left, PtzPriority right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(PtzPriority left, PtzPriority right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            // A null argument or any object of another type gives false.
            if (!(obj is PtzPriority))
                return false;
            var otherPriority = (PtzPriority)obj;
            // Nullable comparison: null equals only null, never a number.
            return PtzPriorityLevel == otherPriority.PtzPriorityLevel;
        }

        public override int GetHashCode()
        {
            return PtzPriorityLevel.GetHashCode();
        }
    }
}
