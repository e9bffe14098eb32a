using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

namespace GARMEVIO.Library.Share
{
    /// <summary>
    /// HashHelper for Value Tuple
    /// </summary>
    internal static class HashHelpers
    {
        /// <summary>
        /// The random seed
        /// </summary>
        public static readonly int RandomSeed = new Random().Next(Int32.MinValue, Int32.MaxValue);

        /// <summary>
        /// Combines the specified h1.
        /// </summary>
        /// <param name="h1">The h1.</param>
        /// <param name="h2">The h2.</param>
        /// <returns></returns>
        public static int Combine(int h1, int h2)
        {
            // Rotating left by 5 keeps the high bits that a shift would drop. With h1 = 1 and h2 =
            // 2, rol5 is 32, then (32 + 1) ^ 2 = 35.
            uint rol5 = ((uint)h1 << 5) | ((uint)h1 >> 27);
            return ((int)rol5 + h1) ^ h2;
        }

    }

/// <summary>
/// Represents a 1-tuple, or singleton, as a value type.
/// </summary>
/// <typeparam name="T1">The type of the tuple's only component.</typeparam>
[Serializable]
public struct ValueTuple<T1> : System.IEquatable<ValueTuple<T1>>, IStructuralEquatable, IStructuralComparable, IComparable, IComparable<ValueTuple<T1>>, IValueTupleInternal, ITuple
{
    /// <summary>
    /// Field of the tuple.
    /// </summary>
    public T1 Item1;
    


    /// <summary>
    /// Initializes a new instance of the <see cref="ValueTuple{T1}"/> struct.
    /// </summary>
    /// <param name="item1">The item1.</param>
    public ValueTuple(T1 item1)
    {
        this.Item1 = item1;
    }
    /// <summary>
    /// Determines whether the specified object is equal to this instance.
    /// </summary>
    /// <param name="obj">The object.</param>
    /// <returns></returns>
    public override Boolean Equals(Object obj)
    {
        // A boxed tuple of another arity or element type is never equal, even when its items are.
        return obj is ValueTuple<T1> && Equals((ValueTuple<T1>)obj);
    }
    
    
    /// <summary>
    /// Determines whether the specified <see cref="ValueTuple{T1}"/> is equal to this instance.
    /// </summary>
    /// <param name="other">The other.</param>
    /// <returns></returns>
    public Boolean Equals(ValueTuple<T1> other)
    {
            // EqualityComparer<T1>.Default handles null items, so two tuples holding null are
            // equal.
            return EqualityComparer<T1>.Default.Equals(Item1, other.Item1) ;
    }

        /// <summary>
        /// Determines whether the specified other is equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="comparer">The comparer.</param>
        /// <returns></returns>
        Boolean IStructuralEquatable.Equals(Object other, IEqualityComparer comparer)
    {
        // Null or any other type is unequal rather than an error.
        if (other == null || !(other is ValueTuple<T1>))
        {
            return false;
        }

        ValueTuple<T1> objTuple = (ValueTuple<T1>)other;
        // Equality is delegated to the supplied comparer. It must agree with the comparer given to
        // the structural GetHashCode.
        return comparer.Equals(Item1, objTuple.Item1);
    }

    Int32 IComparable.CompareTo(Object other)
    {
        // Any instance sorts after null.
        if (other == null)
        {
            return 1;
        }

        // A different type cannot be ordered and throws, unlike Equals, which returns false.
        if (!(other is ValueTuple<T1>))
        {
            throw new ArgumentException();
        }

        ValueTuple<T1> objTuple = (ValueTuple<T1>)other;
        return Comparer<T1>.Default.Compare(Item1, objTuple.Item1);
    }

    /// <summary>
    /// Compares to.
    /// </summary>
    /// <param name="other">The other.</param>
    /// <returns></returns>
    public Int32 CompareTo(ValueTuple<T1> other)
    {
        return Comparer<T1>.Default.Compare(Item1, other.Item1);
    }

    Int32 IStructuralComparable.CompareTo(Object other, IComparer comparer)
    {
        if (other == null)
        {
            return 1;
        }

        if (!(other is ValueTuple<T1>))
        {
            throw new ArgumentException();
        }

        ValueTuple<T1> objTuple = (ValueTuple<T1>)other;
        return comparer.Compare(Item1, objTuple.Item1);
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
    /// </returns>
    public override Int32 GetHashCode()
    {
        // A null item hashes to 0, consistent with two null items being equal.
        return (Item1 != null) ? Item1.GetHashCode() : 0;
    }

    /// <summary>
    /// Gets the hash code.
    /// </summary>
    /// <param name="comparer">The comparer.</param>
    /// <returns></returns>
    Int32 IStructuralEquatable.GetHashCode(IEqualityComparer comparer)
    {
        // The comparer receives the item boxed as object.
        return comparer.GetHashCode(Item1);
    }

    /// <summary>
    /// Gets the hash code.
    /// </summary>
    /// <param name="comparer">The comparer.</param>
    /// <returns></returns>
    Int32 IValueTupleInternal.GetHashCode(IEqualityComparer comparer)
    {
        return comparer.GetHashCode(Item1);
    }

    /// <summary>
    /// Returns a <see cref="System.String"/> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String"/> that represents this instance.
    /// </returns>
    public override String ToString()
    {
            return "(" + Item1 + ")";
    }
        /// <summary>
        /// Leaves off the opening parenthesis, so the caller writes it before the items.
        /// </summary>
        string IValueTupleInternal.ToStringEnd()
    {
        return Item1 + ")"; 
    }
    
    int ITuple.Length => 1;

    object ITuple.this[int index]
    {
        get
        {
            // Only index 0 is valid; any other index throws IndexOutOfRangeException, not
            // ArgumentOutOfRangeException.
            if (index != 0)
            {
                throw new IndexOutOfRangeException();
            }

            return Item1;
        }
    }
    
}

/// <summary>
/// Represents a 2-tuple, or pair, as a value type.
/// </summary>
/// <typeparam name="T1">The type of the tuple's first component.</typeparam>
/// <typeparam name="T2">The type of the tuple's second component.</typeparam>
[Serializable]
[StructLayout(LayoutKind.Auto)]
public struct ValueTuple<T1, T2> : System.IEquatable<ValueTuple<T1,T2>>, IStructuralEquatable, IStructuralComparable, IComparable, IComparable<ValueTuple<T1,T2>>, IValueTupleInternal, ITuple
{
    /// <summary>
    /// Field of the tuple.
    /// </summary>
    public T1 Item1;

    /// <summary>
    /// Field of the tuple.
    /// </summary>
    public T2 Item2;
    

    /// <summary>
    /// Initializes a new instance of the <see cref="ValueTuple{T1, T2}"/> struct.
    /// </summary>
    /// <param name="item1">The item1.</param>
    /// <param name="item2">The item2.</param>
    public ValueTuple(T1 item1, T2 item2)
    {
        this.Item1 = item1;
        this.Item2 = item2;
    }

    /// <summary>
    /// Determines whether the specified object is equal to this instance.
    /// </summary>
    /// <param name="obj">The object.</param>
    /// <returns></returns>
    public override Boolean Equals(Object obj)
    {
        return obj is ValueTuple<T1,T2> && Equals((ValueTuple<T1,T2>)obj);
    }

    /// <summary>
    /// Determines whether the specified <see cref="ValueTuple{T1, T2}"/> is equal to this instance.
    /// </summary>
    /// <param name="other">The other.</param>
    /// <returns></returns>
    public Boolean Equals(ValueTuple<T1,T2> other)
    {
            // Item2 is compared only when Item1 matches.
            return EqualityComparer<T1>.Default.Equals(Item1, other.Item1) && EqualityComparer<T2>.Default.Equals(Item2, other.Item2);
    }

    Boolean IStructuralEquatable.Equals(Object other, IEqualityComparer comparer)
    {
        if (other == null || !(other is ValueTuple<T1,T2>))
        {
            return false;
        }

        ValueTuple<T1,T2> objTuple = (ValueTuple<T1,T2>)other;
        return comparer.Equals(Item1, objTuple.Item1) && comparer.Equals(Item2, objTuple.Item2);
    }

    Int32 IComparable.CompareTo(Object other)
    {
        if (other == null)
        {
            return 1;
        }

        if (!(other is ValueTuple<T1,T2>))
        {
            throw new ArgumentException();
        }

        // Delegates to the typed overload so both paths give the same order.
        return CompareTo((ValueTuple<T1, T2>)other);
    }

    /// <summary>
    /// Compares to.
    /// </summary>
    /// <param name="other">The other.</param>
    /// <returns></returns>
    public Int32 CompareTo(ValueTuple<T1,T2> other)
    {
        // Ordering is lexicographic: Item1 decides and Item2 only breaks ties, so (1, 9) comes
        // before (2, 0).
        Int32 c = Comparer<T1>.Default.Compare(Item1, other.Item1);
        if (c != 0)
        {
            return c;
        }

        return Comparer<T2>.Default.Compare(Item2, other.Item2);
    }

    Int32 IStructuralComparable.CompareTo(Object other, IComparer comparer)
    {
        if (other == null)
        {
            return 1;
        }

        if (!(other is ValueTuple<T1,T2>))
        {
            throw new ArgumentException();
        }

        ValueTuple<T1,T2> objTuple = (ValueTuple<T1,T2>)other;
        // Same order as CompareTo, but the supplied comparer is used for both items.
        Int32 c = comparer.Compare(Item1, objTuple.Item1);
        if (c != 0)
        {
            return c;
        }
        return comparer.Compare(Item2, objTuple.Item2);
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
    /// </returns>
    public override Int32 GetHashCode()
    {
        // Null items contribute 0 to the combined hash.
        return ValueTuple.CombineHashCodes(Item1 != null ? Item1.GetHashCode() : 0, Item2 != null ? Item2.GetHashCode() : 0);
    }

    Int32 IStructuralEquatable.GetHashCode(IEqualityComparer comparer)
    {
        return GetHashCodeCore(comparer);
    }

    /// <summary>
    /// Shared by both interface hash methods so they give the same value for a given comparer.
    /// </summary>
    private Int32 GetHashCodeCore(IEqualityComparer comparer)
    {
        return ValueTuple.CombineHashCodes(comparer.GetHashCode(Item1), comparer.GetHashCode(Item2));
    }

    Int32 IValueTupleInternal.GetHashCode(IEqualityComparer comparer)
    {
        return GetHashCodeCore(comparer);
    }

    /// <summary>
    /// Returns a <see cref="System.String"/> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String"/> that represents this instance.
    /// </returns>
    public override String ToString()
    {
            return "(" + Item1 + ", " + Item2 +  ")";
    }

    /// <summary>
    /// Items are separated by ", " as in ToString, without the leading parenthesis.
    /// </summary>
    string IValueTupleInternal.ToStringEnd()
    {
        return Item1 + ", " + Item2 + ")"; 
    }
    
    int ITuple.Length => 2;

    object ITuple.this[int index]
    {
        get
        {
            // Index 0 is Item1 and 1 is Item2; any other index throws.
            switch (index)
            {
                case 0:
                    return Item1;
                case 1:
                    return Item2;
                default:
                    throw new IndexOutOfRangeException();
            }
        }
    }
}
}
