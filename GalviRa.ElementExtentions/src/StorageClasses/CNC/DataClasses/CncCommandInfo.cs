/*
 * Holds one CNC command with its code, its dimension from the start or end, its length and its
 * tolerance, and raises PropertyChanged after every property assignment so bound views can
 * refresh.
 */
using System.ComponentModel;

namespace GalviRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;
        /// <summary>
        /// Leaves Command at its default, CommandCode empty and all three numbers at zero.
        /// </summary>
        public CncCommandInfo() { }

        /// <summary>
        /// Length comes before tolerance here, unlike the field order, so positional callers must
        /// match this order.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        
        /// <summary>
        /// Each setter raises the event even when the assigned value equals the current one.
        /// </summary>
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(nameof(Command)); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); } }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); } }
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); } }
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the null-conditional call skips the event without failing.
        /// </summary>
        private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
