namespace Zalrotor.LogicAnalyzer.TpiNet
{

    #region Using directives

    using System;

    #endregion

    [Serializable()]
    public struct CorrelatorPoint : IComparable
    {
        #region Fields
        /// <summary>
        /// 0-based index into some collection of items.
        /// </summary>
        public int m_item;

        /// <summary>
        /// 0-based index into an logic state acquisition.
        /// </summary>
        public Int64 m_sample;

        /// <summary>
        /// Time in seconds.
        /// </summary>
        public decimal m_timestamp;

        /// <summary>
        /// Sentinel for no point. Item and sample are negative, so IsValid returns false for it.
        /// Its timestamp of -1 also takes part in equality.
        /// </summary>
        public static readonly CorrelatorPoint NoCorrelatorPoint = new CorrelatorPoint(-1, -1, -1);
        #endregion

        #region Construction
        /// <summary>
        /// Creates a new pair.
        /// </summary>
        /// <param name="item">Item value. Less than 0 indicates invalid item.</param>
        /// <param name="sample">Sample value. Less than 0 indicates invalid sample.</param>
        /// <param name="timestamp">Timestamp in seconds.</param>
        public CorrelatorPoint(int item,
                                Int64 sample,
                                decimal timestamp)
        {
            m_item = item;
            m_sample = sample;
            m_timestamp = timestamp;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Identifies an item.
        /// </summary>
        public int Item
        {
            get
            {
                return m_item;
            }
            set
            {
                m_item = value;
            }
        }

        /// <summary>
        /// Identifies a Sample within an item.
        /// </summary>
        public Int64 Sample
        {
            get
            {
                return m_sample;
            }
            set
            {
                m_sample = value;
            }
        }

        /// <summary>
        /// Time in seconds; this is the primary sort key.
        /// </summary>
        public decimal Time
        {
            get
            {
                return m_timestamp;
            }
            set
            {
                m_timestamp = value;
            }
        }
        
        #endregion

        #region External Methods
        /// <summary>
        /// Whether this represents a valid correlator point.
        /// </summary>
        /// <returns>
        /// True if it is valid.
        /// </returns>
        public bool IsValid()
        {
            // Only item and sample decide validity; the timestamp is not checked. For example,
            // <0,0,-1> is valid, while <-1,5,2> is not.
            return (Item >= 0 &&
                    Sample >= 0);
        }

        /// <summary>
        /// Make this invalid.
        /// </summary>
        public void Invalidate()
        {
            // Copies the sentinel over all three fields. On a copy of the struct, only that copy
            // is invalidated.
            this = NoCorrelatorPoint;// Struct wide structure copying
        }

        /// <summary>
        /// We have an overrride for Equals which will allow us to 
        /// use the most recognized syntax (=== is the other obvious, but
        /// icky choice) to test if two instances of this type are 
        /// equal to each other
        /// </summary>
        /// <param name="val">the object on the right side of the == sign</param>
        /// <returns>true if both objects are same, false otherwise</returns>
        public bool Equals(CorrelatorPoint val)
        {
            // Equality compares all three fields, while CompareTo ignores the sample. So
            // <1,10,2.5> and <1,20,2.5> compare as 0 and both <= and >= hold, yet == is false.
            if (m_item != val.m_item)
            {
                return false;
            }

            if (m_sample != val.m_sample)
            {
                return false;
            }

            if (m_timestamp != val.m_timestamp)
            {
                return false;
            }

            return true;
        }

        public Int32 CompareTo(CorrelatorPoint val)
        {
            // Ordered by time first, with the item number breaking ties; the sample never affects
            // order.
            if (m_timestamp < val.m_timestamp)
            {
                return -1;
            }
            else if (m_timestamp > val.m_timestamp)
            {
                return 1;
            }
            else
            {
                // Tie-breaker
                if (m_item < val.m_item)
                {
                    return -1;
                }
                else if (m_item > val.m_item)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        #endregion

        #region Overriden System.Object methods

        //
        // These are mainly necessary for C# compile because other members were declared.
        //

        public int CompareTo(object obj)
        {
            // Unboxes obj, so anything but a boxed CorrelatorPoint throws, null included.
            return CompareTo((CorrelatorPoint)obj);
        }

        /// <summary>
        /// We have an overrride for Equals which will allow us to 
        /// use the most recognized syntax (=== is the other obvious, but
        /// icky choice) to test if two instances of this type are 
        /// equal to each other
        /// </summary>
        /// <param name="obj">the object on the right side of the == sign</param>
        /// <returns>true if both objects are same, false otherwise</returns>
        public override bool Equals(object obj)
        {
            // Null and other types are simply unequal here, unlike the CompareTo overload above.
            if (!(obj is CorrelatorPoint))
            {
                return false;
            }

            return Equals((CorrelatorPoint)obj);
        }

        /// <summary>
        /// this member is a method that returns a hash code for the structure 
        /// that overrides a protected method inherited from ValueType 
        /// </summary>
        /// <returns>the hashcode. In our case, we're forced to return the hashcode of the Time member,
        /// since the main thing that differentiates this point from others is
        /// the time.
        /// </returns>
        public override int GetHashCode()
        {
            // Equal points always share a timestamp, so their hashes agree. Points at the same
            // time but with a different item or sample collide, which is allowed.
            return m_timestamp.GetHashCode();
        }

        /// <summary>
        /// this returns a readble string for this point.
        /// </summary>
        public override string ToString()
        {
            // Invariant culture keeps the output the same on every locale, e.g. <3,100,0.5>,
            // rather than using a comma as the decimal separator.
            return string.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "<{0},{1},{2}>",
                m_item.ToString(System.Globalization.CultureInfo.InvariantCulture),
                m_sample.ToString(System.Globalization.CultureInfo.InvariantCulture),
                m_timestamp.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        #endregion

        #region Operators
        /// <summary>
        /// This is a static member which can compare this instance with an object passed to it.
        /// </summary>
        /// <param name="lhs">the left hand side of the == sign</param>
        /// <param name="rhs">the right hand side of the == sign</param>
        /// <returns>the result of the comparison, where</returns>
        public static Int32 Compare(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return lhs.CompareTo(rhs);
        }

        /// <summary>
        /// this static memeber can be used to compare the equality of two instances 
        /// of a type (using the structure).
        /// </summary>
        /// <param name="lhs">the left hand side of the == sign</param>
        /// <param name="rhs">the right hand side of the == sign</param>
        /// <returns>true if both objects are same, false otherwise</returns>
        public static bool Equals(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// operator == returns true if the two objects are equal.  They are
        /// equal if the Equals() static method returns true.
        /// </summary>
        /// <param name="lhs">the left hand side of the == sign</param>
        /// <param name="rhs">the right hand side of the == sign</param>
        /// <returns>true if lhs == rhs, false otherwise</returns>
        public static bool operator ==(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// This is the not equal to operator overload.  It returns true if the instances 
        /// are not equal using the equal to operator overload above.
        /// </summary>
        /// <param name="lhs">the left hand side of the != sign</param>
        /// <param name="rhs">the right hand side of the != sign</param>
        /// <returns>true if lhs !== rhs, false otherwise</returns>
        public static bool operator !=(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return !lhs.Equals(rhs);
        }

        /// <summary>
        /// CompareTo returns only -1, 0 or 1, so testing for those values is enough; &lt;= and
        /// &gt;= are the negations of &gt; and &lt;.
        /// </summary>
        public static bool operator <(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return (-1 == lhs.CompareTo(rhs));
        }

        public static bool operator <=(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return !(1 == lhs.CompareTo(rhs));
        }

        public static bool operator >(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return (1 == lhs.CompareTo(rhs));
        }

        public static bool operator >=(CorrelatorPoint lhs, CorrelatorPoint rhs)
        {
            return !(-1 == lhs.CompareTo(rhs));
        }
        #endregion
    }

}
