namespace Agilent.SA.Vsa
{
    /// <summary>
    /// This class is the access to calibration in 89600.
    /// </summary>
    public abstract class Calibration : RemotableObject
    {
        /// <summary>
        /// Don't allow consumers of API to create their own
        /// </summary>
        protected Calibration()
        {
        }

        #region Public members

        /// <summary>
        /// Calibration.IsAutoCalibrateEnabled returns true of IF calibration is enabled. To cause an IF calibration, use Calibration.Calibrate.
        /// </summary>
        /// <value>
        ///    <para>
        ///          A bool which can be True or False.
        ///    </para>
        /// </value>
        public abstract bool IsAutoCalibrateEnabled
        {
            get; set;
        }

        /// <summary>
        /// Calibration.LastCalibration gets the time of the last IF calibration in the form "hh:mm:ss dd Mon yyyy".
        /// </summary>
        /// <value>
        ///    <para>
        ///          A string.
        ///    </para>
        /// </value>
        public abstract string LastCalibration
        {
            get;
        }

        /// <summary>
        /// Calibration.CalibrationMessage returns a message on the results of the last IF calibration.
        /// </summary>
        /// <remarks>
        /// If the most recent calibration completed successfully, the string returned is "Completed Successfully. No Problems to Report." If some of the IF calibration is not completed, the returned string explains what is not calibrated.
        /// </remarks>
        public abstract string CalibrationMessage
        {
            get;
        }

        /// <summary>
        /// Calibration.Calibrate causes a full IF calibration of your Agilent 89600 VSA application.
        /// </summary>
        /// <remarks>
        /// After Calibration.Calibrate is issued, you can ask if the calibration is completed and confirm that it completed successfully by checking the Calibration.CalibrationMessage property to see if it is equal to "Completed Successfully. No Problems to Report."
        /// </remarks>
        public abstract void Calibrate();

        /// <summary>
        /// Calibration.QuickCalibrate causes a partial IF calibration of your Agilent 89600 VSA application.
        /// </summary>
        public abstract void QuickCalibrate();

        /// <summary>
        /// Calibration.BeginCalibration causes a full IF calibration of your Agilent 89600 VSA application without locking the user interface.
        /// </summary>
        public abstract void BeginCalibration();

        /// <summary>
        /// Calibration.BeginQuickCalibration causes a partial IF calibration of your Agilent 89600 VSA application without locking the user interface.
        /// </summary>
        public abstract void BeginQuickCalibration();
        #endregion
    }
}
