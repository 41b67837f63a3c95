using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// A value type that identifies the group and channel of an input channel.
    /// </summary>
    [Serializable]
    public struct ChannelId : IEquatable<ChannelId>
    {
        /// <summary>
        /// Both fields hold zero-based values, so default(ChannelId) reads as group 1, channel 1,
        /// the same as new ChannelId(1, 1).
        /// </summary>
        private int _channel;
        private int _group;

        /// <summary>
        /// Initializes a new instance of the ChannelId struct using the
        /// one based default group.
        /// </summary>
        /// <param name="channel">The one based channel number</param>
        /// <exception cref="System.ArgumentException">Thrown when channel is less than 1</exception>
        public ChannelId(int channel) : this(1, channel)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ChannelId struct using the
        /// member variables of the class.
        /// </summary>
        /// <param name="group">The one based group number</param>
        /// <param name="channel">The one based input channel number</param>
        /// <exception cref="System.ArgumentException">Thrown when the group or channel 
        /// argument are less than 1.</exception>
        public ChannelId(int group, int channel)
        {
            if (group <= 0)
            {
                throw new ArgumentException("group argument is one based");
            }
            if (channel <= 0)
            {
                throw new ArgumentException("channel argument is one based");
            }
            // Convert to zero-based storage; the Group and Channel properties add the 1 back.
            _group = group - 1;
            _channel = channel - 1;
        }

        /// <summary>
        /// Initializes a new instance of the ChannelId struct using the
        /// one based values in the string with an invariant culture.
        /// </summary>
        /// <param name="channelId">The string representation of the channel id</param>
        /// <exception cref="System.ArgumentException">Thrown when the any of the 
        /// one based values in channelId are less than 1</exception>
        public ChannelId(string channelId) : this(1)
        {
            // don't throw an exception - most array indexing doesn't throw an arguement exception when the 
            // handed invalid strings - they are ignored
            if (channelId == null || channelId.Length <= 0)
            {
                // Null or empty text keeps the 1:1 value set by this(1) and does not throw.
                return;
            }

            // expected format is group:channel
            string[] split = channelId.Split(':');
            if (split == null || split.Length < 1) return;

            // work backwards
            int index = split.Length - 1;
            // The last field is always the channel: "3" gives group 1 channel 3, "2:3" gives group
            // 2 channel 3. Non-numeric text makes int.Parse throw FormatException, and "0" is
            // rejected just below.
            _channel = int.Parse(split[index--], CultureInfo.InvariantCulture) - 1;
            if (_channel < 0)
            {
                throw new ArgumentException("channel must be one based");
            }
            // With a single field the group stays at the default of 1.
            if (split.Length < 2) return;

            // Only the last two fields are read, so "1:2:3" parses as group 2, channel 3.
            _group = int.Parse(split[index--], CultureInfo.InvariantCulture) - 1;
            if (_group < 0)
            {
                throw new ArgumentException("group must be one based");
            }
        }

        /// <summary>
        /// Gets the one based integer representation of the input channel.
        /// </summary>
        /// <value>The channel.</value>
        public int Channel
        {
            get
            {
                return _channel + 1;
            }
        }

        /// <summary>
        /// Gets the one based integer representation of the group.
        /// </summary>
        /// <value>The group.</value>
        public int Group
        {
            get
            {
                return _group + 1;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance 
        /// using an invariant culture.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Produces "group:channel" with one-based values, which the string constructor parses
            // back.
            return Group.ToString(CultureInfo.InvariantCulture) + ':' + Channel.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Check equality of the value types.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(ChannelId left, ChannelId right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Check inequality of the value types
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(ChannelId left, ChannelId right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Determines whether the object is a ChannelId equal to this instance.
        /// </summary>
        /// <param name="obj">Object to be compared with this instance</param>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                // A boxed ChannelId is never null, so this returns false.
                return base.Equals(obj);
            }
            if (!(obj is ChannelId))
            {
                return false;
            }
            return Equals((ChannelId)obj);
        }

        /// <summary>
        /// Get the hash code for the objct.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // XOR makes mirrored ids collide: 1:2 and 2:1 both hash to 3. Equal ids still hash
            // equal.
            return Group.GetHashCode() ^ Channel.GetHashCode();
        }

        /// <summary>
        /// IEquatable implementation, compares if two IDs are equivalent
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(ChannelId other)
        {
            if (other.Group != Group)
            {
                return false;
            }
            if (other.Channel != Channel)
            {
                return false;
            }
            return true;
        }
    }
}
