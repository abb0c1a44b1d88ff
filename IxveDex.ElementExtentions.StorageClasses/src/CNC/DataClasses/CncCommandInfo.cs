/*
 * Stores one CNC command together with its code, its dimension from the start or end, its length
 * and its tolerance, as a mutable data object that declares INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace IxveDex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        #region Fields

        private CncCommand command;

        private double commandLength;

        private double dimensionFromStartEnd;

        private double commandTolerance;
        /// <summary>
        /// Starts as an empty string, so an instance built with the parameterless constructor
        /// returns "" from CommandCode, while the other fields keep their type defaults.
        /// </summary>
        private string commandCode = "";

        #endregion

        #region Constructors

        public CncCommandInfo()
        {

        }

        /// <summary>
        /// Stores each argument as given, with no checks; callers must pass dimension before length
        /// and length before tolerance.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }


        #endregion


        #region Properties
        /// <summary>
        /// Each property reads and writes its backing field directly, without validation.
        /// </summary>
        public CncCommand Command { get => command; set => command = value; }

        public string CommandCode { get => commandCode; set => commandCode = value; }

        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set => dimensionFromStartEnd = value; }

        public double CommandTolerance { get => commandTolerance; set => commandTolerance = value; }

        public double CommandLength { get => commandLength; set => commandLength = value; }
        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
