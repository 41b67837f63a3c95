using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// Represents an logical path of hardware channel identifiers
	/// </summary>
	[Serializable]
	public struct LogicalChannelId : IEquatable<LogicalChannelId>
	{
		/// <summary>
		/// A default-constructed instance has a null _channelIds. ToString and Equals both accept
		/// that state.
		/// </summary>
		private LogicalChannelOperation _operation;
		private ReadOnlyCollection<ChannelId> _channelIds;

		/// <summary>
		/// Constructor requiring name
		/// </summary>
		/// <param name="operation">The operation</param>
		/// <param name="channelIds">Physical channel ids</param>
		public LogicalChannelId(LogicalChannelOperation operation, params ChannelId[] channelIds)
			: this(operation, (IEnumerable<ChannelId>)channelIds)
		{
		}

		/// <summary>
		/// Constructor requiring name
		/// </summary>
		/// <param name="operation">The operation</param>
		/// <param name="channelIds">Physical channel ids</param>
		public LogicalChannelId(LogicalChannelOperation operation, IEnumerable<ChannelId> channelIds)
		{
			if (channelIds == null)
				throw new ArgumentNullException("channelIds");

			this._operation = operation;
			// ToList copies the sequence now, so later edits to the caller's array or list don't
			// change this id.
			this._channelIds = new ReadOnlyCollection<ChannelId>(channelIds.ToList());
		}

		/// <summary>
		/// Gets the operation
		/// </summary>
		public LogicalChannelOperation Operation
		{
			get { return _operation; }
		}

		/// <summary>
		/// Gets the channel ids
		/// </summary>
		public ReadOnlyCollection<ChannelId> ChannelIds
		{
			get
			{
				return this._channelIds;
			}
		}

		/// <summary>
		/// Get it's string representation
		/// </summary>
		/// <returns>string representation</returns>
		public override string ToString()
		{
			// The result is the operation name (left out for None), then each channel id, all
			// joined by "-".
			string result = "";
			if (_operation != LogicalChannelOperation.None)
			{
				result = _operation.ToString();
			}
			if (_channelIds == null || _channelIds.Count < 1)
			{
				return result;
			}
			for (int x = 0; x < _channelIds.Count; x++)
			{
				if (result.Length > 0)
				{
					result += "-";
				}
				result += _channelIds[x];
			}
			return result;
		}

		/// <summary>
		/// ==
		/// </summary>
		/// <param name="left">left</param>
		/// <param name="right">right</param>
		/// <returns>result</returns>
		public static bool operator ==(LogicalChannelId left, LogicalChannelId right)
		{
			return left.Equals(right);
		}

		/// <summary>
		/// !=
		/// </summary>
		/// <param name="left">left</param>
		/// <param name="right">right</param>
		/// <returns>result</returns>
		public static bool operator !=(LogicalChannelId left, LogicalChannelId right)
		{
			return !left.Equals(right);
		}

		/// <summary>
		/// ==
		/// </summary>
		/// <param name="obj">other object</param>
		/// <returns>result</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				// A boxed struct never equals null, so this returns false.
				return base.Equals(obj);
			}

			if (!(obj is LogicalChannelId))
			{
				return false;
			}

			return this == (LogicalChannelId)obj;
		}

		/// <summary>
		/// Get hash code
		/// </summary>
		/// <returns>result</returns>
		public override int GetHashCode()
		{
			// The hash comes from the text form. It agrees with Equals only while ToString
			// reflects the operation and every channel id in order.
			return ToString().GetHashCode();
		}

		#region IEquatable<LogicalChannelId> Members

		/// <summary>
		/// Get if equal
		/// </summary>
		/// <param name="other">other</param>
		/// <returns>if equal</returns>
		public bool Equals(LogicalChannelId other)
		{
			if (other.Operation != Operation)
				return false;

			// A null list equals only another null list. A default instance is not equal to one
			// built from an empty list.
			if (other.ChannelIds == null || ChannelIds == null)
				return other.ChannelIds == ChannelIds;

			if (other.ChannelIds.Count != ChannelIds.Count)
				return false;

			// Order matters: the same channels in a different order are not equal.
			for (int i = 0; i < this.ChannelIds.Count; i++)
			{
				if (other.ChannelIds[i] != ChannelIds[i])
					return false;
			}
			return true;
		}

		#endregion
	}
}
