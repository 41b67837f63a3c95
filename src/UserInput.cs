using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
	/// <summary>
	/// A type of <see cref="Input"/> source that receives data from user code via <see cref="UserInputData.SendData(IEnumerable{float[]})">SendData</see> methods.
	/// </summary>
	/// <remarks>
	/// The user code will send data to VSA and trigger all measurements.  
	/// VSA will do no checking to see if the data is near what is expected.  
	/// Furthermore, no calculation will be perform upon receiving the data.</remarks>
	/// <example>
	/// When setting up the user input source data, 
	/// the values are can be referenced back via the <see cref="Setup">Setup Object</see>
	/// and <see cref="Data">Data</see>.
	/// User code only streaming/sending data to VSA does not need to access the Setup object, and just fills in the Data object.
	/// </example>
	public abstract class UserInput : RemotableObject
	{
		/// <summary>
		/// Get the User Input Setup changed signalling object
		/// </summary>
		public abstract UserInputChangeRegister UserInputChange { get; }

		/// <summary>
		/// Gets or sets the number of channels
		/// </summary>
		public abstract int ChannelCount { get; set; }
		/// <summary>
		/// Get the user input setup to be filled in by user code.
		/// </summary>
		public abstract UserInputSetup Setup { get; }
		/// <summary>
		/// Get the data to send to VSA software
		/// </summary>
		public abstract UserInputData Data { get; }
		/// <summary>
		/// Gets if the data source is started (so that data can be sent to VSA software).
		/// </summary>
		public abstract bool Enabled { get; }

		/// <summary>
		/// Process Id of remote app that can write to the user input
		/// </summary>
		public abstract long ProcessId { get; set; }
	}

	/// <summary>
	/// A container for data for the User Input data source to use when sending data to VSA software.  
	/// This object is nested in the parent <see cref="UserInput"/>.
	/// </summary>
	public abstract class UserInputData : RemotableObject
	{
		/// <summary>
		/// Gets or sets if the data source is continuous.  Interpretation should only be done when data source enabled
		/// </summary>
		public abstract bool IsContinuous { get; }

		/// <summary>
		/// Gets or sets if the measurement is enabled for receiving data.
		/// </summary>
		public abstract bool IsMeasurementEnabled { get; set; }

		/// <summary>
		/// Turn overload indicator on/off.
		/// </summary>
		public abstract bool IsOverloaded { get; set; }
		/// <summary>
		/// Gets or sets if the data source is triggered.  Interpretation should only be done when data source enabled.
		/// </summary>
		public abstract bool IsTriggered { get; }
        /// <summary>
		/// Gets or sets the current acquisition status.
		/// </summary>
		public abstract UserInputAcquisitionStatus AcquisitionStatus { get; set; }
        /// <summary>
		/// Clears the accumulated data in the DataManager and the Data Sample Register.
		/// 		/// </summary>
		public abstract void ClearData();
		/// <summary>
		/// Gets or sets the requested block size.  This number must be multiplied by the sample.
		/// </summary>
		public abstract double RequestedBlockSize { get; }

		/// <summary>
		/// Gets or sets the requested trigger delay.
		/// </summary>
		public abstract double RequestedTriggerDelay { get; }

		/// <summary>
		/// Gets or sets the number of sample required.
		/// </summary>
		public abstract long RequiredSamples { get; }

		/// <summary>
		/// Gets or sets the number of sample settled.
		/// </summary>
		public abstract long SettlingSamples { get; }
		
		/// <summary>
		/// Send data to the <see cref="VsaApplication.DataManager"/>, in software.  
		/// All data sent will be treated as consecutive in time and merged.  
		/// Be sure to turn this spigot off when you are <b>not</b> sending data.
		/// This method can be called as many times as you like.
		/// </summary>
		/// <param name="dataSamples">The Data or Data.</param>
		public abstract void SendData(IEnumerable<float[]> dataSamples, IEnumerable<int> channelIndexes);
		/// <summary>
		/// Send data to the <see cref="VsaApplication.DataManager"/>, in software.  
		/// It is assumed that all of the samples in this array occur directly after those in the previously sent samples,
		/// there is no need for a seperate flag to signal the software of this situation.  
		/// Be sure to turn this spigot off when you are <b>not</b> sending data.
		/// This method can be called as many times as you like.
		/// </summary>
		/// <param name="dataSamples">The Data.</param>
		public abstract void SendData(IEnumerable<float[]> dataSamples);

		/// <summary>
		/// Gets or sets the trigger delay.  
		/// Must be set to the earliest value of all channels.
		/// </summary>
		public abstract double TriggerDelay { get; set; }

		/// <summary>
		/// Gets the data
		/// </summary>
		public abstract UserInputDataChannelCollection Channels { get; }
	}

	/// <summary>
	/// A container for data for the User Input data source to use when sending data to VSA software.  
	/// This object is nested in the parent <see cref="UserInput"/>.
	/// </summary>
	public abstract class UserInputDataChannel : RemotableObject
	{
		/// <summary>
		/// Gets or sets the current acquisition status.
		/// </summary>
		public abstract UserInputAcquisitionStatus AcquisitionStatus { get; set; }

		/// <summary>
		/// Turn overload indicator on/off.
		/// </summary>
		public abstract bool IsOverloaded { get; set; }

		/// <summary>
		/// Gets or sets the number of sample required.
		/// </summary>
		public abstract long RequiredSamples { get; }
		/// <summary>
		/// Clears the accumulated data in the DataManager and the Data Sample Register.
		/// 		/// </summary>
		public abstract void ClearData();
		/// <summary>
		/// Send data to the <see cref="VsaApplication.DataManager">DataManager</see>, in software.  
		/// It is assumed that all of the samples in this array occur directly after those in the previously sent samples,
		/// there is no need for a seperate flag to signal the software of this situation.  
		/// Be sure to turn this spigot off when you are <b>not</b> sending data.
		/// This method can be called as many times as you like.
		/// </summary>
		/// <param name="dataSamples">The Data.</param>
		public abstract void SendData(float[] dataSamples);
	}

	/// <summary>
	/// Data for channel setup
	/// </summary>
	public abstract class UserInputSetupChannel : RemotableObject
	{
		/// <summary>
		/// Gets or sets center frequency (taken into account by measurements).
		/// </summary>
		public abstract double CenterFrequency { get; set; }
		/// <summary>
		/// Gets or sets the channel name.
		/// </summary>
		public abstract string Name { get; set; }
		/// <summary>
		/// Gets or sets the range associated with the ADC.
		/// </summary>
		public abstract double Range { get; set; }
	}

	/// <summary>
	/// Gets a list of user input data channel
	/// </summary>
	public abstract class UserInputDataChannelCollection : RemotableObject, IEnumerable<UserInputDataChannel>
	{
		/// <summary>
		/// Gets a user input data channel at certain index
		/// </summary>
		/// <param name="index">channel index</param>
		public abstract UserInputDataChannel this[int index] { get; }

		/// <summary>
		/// Gets an enumerator of the user input data channel
		/// </summary>
		/// <returns>a enumerator</returns>
		public abstract IEnumerator<UserInputDataChannel> GetEnumerator();

		/// <summary>
		/// The non-generic enumerator forwards to the abstract generic one. Both foreach styles
		/// then walk the same channels, and subclasses implement enumeration only once.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// Gets a list of user input channel
	/// </summary>
	public abstract class UserInputSetupChannelCollection : RemotableObject, IEnumerable<UserInputSetupChannel>
	{
		/// <summary>
		/// Gets a user input channel at certain index
		/// </summary>
		/// <param name="index">channel index</param>
		public abstract UserInputSetupChannel this[int index] { get; }

		/// <summary>
		/// Gets an enumerator of the user input channel
		/// </summary>
		/// <returns>a enumerator</returns>
		public abstract IEnumerator<UserInputSetupChannel> GetEnumerator();

		/// <summary>
		/// Forwards to the generic enumerator for the same reason as in the data channel
		/// collection.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
	/// <summary>
	/// A container for setup of the User Input data source to use when sending data to VSA software.  
	/// This object is nested in the parent <see cref="UserInput"/>.
	/// </summary>
	public abstract class UserInputSetup : RemotableObject
	{
		/// <summary>
		/// Applies changes so that readers won't see partial changes
		/// </summary>
		public abstract void ApplyChanges();

		/// <summary>
		/// Gets or sets if changes are enabled
		/// </summary>
		public abstract bool IsEnableChanges { get; set; }

		/// <summary>
		/// A quick set of range, complex, continuous, capture, setteling, center freqeuncy, and sample rate.
		/// </summary>
		/// <param name="isComplexData">Is the data complex.</param>
		/// <param name="centerFrequency">Center frequency.</param>
		/// <param name="sampleRate">Sample rate.</param>
		public abstract void SetFrequencyParameters(bool isComplexData, double centerFrequency, double sampleRate);
		/// <summary>
		/// Gets or sets the maximum number of samples that can be triggered at once.
		/// </summary>
		public abstract double CaptureSizeMaximum { get; set; }
		/// <summary>
		/// set center frequencey
		/// </summary>
		public abstract double CenterFrequency { get; set; }

		/// <summary>
		/// Gets or sets if the data source is complex or real (taken into account by measurements).
		/// </summary>
		public abstract bool IsComplexData { get; set; }
		/// <summary>
		/// Indicates that the data source is capable of a continuous mode of operation.
		/// </summary>
		public abstract bool IsContinuousCapable { get; set; }
		/// <summary>
		/// Indicates that the data source is capable of a trigger and a settling delay.  
		/// If false the user input should only be concerned with filling it's captured sample register, if true it should also be filling it's settled sample register.
		/// </summary>
		public abstract bool IsTriggeredCapable { get; set; }
		/// <summary>
		/// Gets or sets the range associated with the ADC.
		/// </summary>
		public abstract double Range { get; set; }

		/// <summary>
		/// Gets or sets the sample rate (taken into account by measurements).
		/// </summary>
		public abstract double SampleRate { get; set; }

		/// <summary>
		/// Gets or sets the maximum trigger delay allowed.  
		/// As well as the maximum settling delay.
		/// </summary>
		public abstract double TriggerDelayMaximum { get; set; }

		/// <summary>
		/// Gets or sets the minimum trigger delay allowed.  
		/// As well as the minimum settling delay.
		/// </summary>
		public abstract double TriggerDelayMinimum { get; set; }

		/// <summary>
		/// Gets the channel
		/// </summary>
		public abstract UserInputSetupChannelCollection Channels { get; }
	}
}
