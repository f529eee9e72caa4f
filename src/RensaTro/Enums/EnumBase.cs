/*
 * Serves as the base for class-based enumerations whose instances each wrap a long that encodes a
 * category and an index. A subclass supplies the category, and its constructor supplies the index.
 * Instances compare and hash by that long, convert implicitly to long, and compare against longs
 * with == and !=.
 */
using System;

namespace RensaTro.Enums
{
    public class EnumBase : IEquatable<EnumBase>
    {
        private readonly long _value;

        /// <summary>
        /// Subclasses must override this property because the base constructor reads it; without an
        /// override, construction throws NotImplementedException.
        /// </summary>
        protected virtual int category => throw new NotImplementedException();
        protected EnumBase(int index)
        {
            // For example, category 3 with index 5 gives 3 * 100000000000 + 5 = 300000000005,
            // which keeps categories apart while indexes stay below 10^11.
            this._value = category * (long)Math.Pow(10, 11) + index;
        }
        
        public static implicit operator long(EnumBase value)
        {
            // Converting a null instance throws NullReferenceException.
            return value._value;
        }
        
        public static bool operator ==(EnumBase enumBase, long value)
        {
            // A null instance never equals any number, so != returns true for it.
            if (enumBase is null)
                return false;

            return enumBase._value == value;
        }

        public static bool operator !=(EnumBase enumBase, long value)
        {
            return !(enumBase == value);
        }

        public static bool operator ==(long value, EnumBase enumBase)
        {
            return enumBase == value;
        }

        public static bool operator !=(long value, EnumBase enumBase)
        {
            return !(value == enumBase);
        }
        
        public bool Equals(EnumBase other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // This compares values only, so instances of two different subclasses are equal here
            // only if their encoded longs match.
            return _value.Equals(other._value);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // This override requires the same runtime type as well as an equal value.
            if (obj.GetType() != GetType())
                return false;

            return Equals((EnumBase)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same long that Equals compares, so equal instances give equal hash codes.
            return _value.GetHashCode();
        }
    }
}
