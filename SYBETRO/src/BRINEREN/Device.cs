/*
 * Device wraps an MwlDevice record and exposes its number, type and channel as properties that
 * raise PropertyChanged for data binding. It stores the readout macro and context for XML
 * persistence. When OnMeasureValueChanged receives a measurement, it records the value, runs the
 * readout macro either as a macro file or as an inline function call, then raises MeasureValue.
 * ConnectionData applies the same notification pattern to a stick count.
 */
using SYBETRO.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Xml.Serialization;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Brineren;
using MsclEngine;

namespace SYBETRO.BRINEREN
{
    /// <summary>
    /// XmlSerializer writes the public mDevice field and the public read-write properties under
    /// this root element, skipping the members marked XmlIgnore.
    /// </summary>
    [XmlRoot("BrinerenDevice")]
    public class Device : INotifyPropertyChanged
    {
        #region Member Variables

        public MwlDevice mDevice;
        private EState _state;
        private double? _lastReadout;
        // ReSharper disable once InconsistentNaming
        private string _readoutMacro;

        #endregion

        #region Constructors

        public Device()
        {
            mDevice = new MwlDevice();
            // A DeviceId of -1 means no internal id has been assigned, which HasNoInternalId tests
            // until SetInternalId replaces it.
            mDevice.DeviceId = -1;
            State = EState.Disconnected;
        }

        #endregion

        #region Properties

        [XmlIgnore]
        public EState State
        {
            get { return _state; }
            set
            {
                _state = value;
                OnPropertyChanged();
            }
        }

        [XmlIgnore]
        public double? LastReadout
        {
            get { return _lastReadout; }
            set
            {
                _lastReadout = value;
                OnPropertyChanged();
            }
        }

        public string ReadoutMacro
        {
            get { return _readoutMacro; }
            set
            {
                _readoutMacro = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This is static, so every Device shares one list.
        /// </summary>
        public static IEnumerable<string> PossibleCommands { get; set; }

        /// <summary>
        /// Defaults to empty so macro calls always receive a context argument.
        /// </summary>
        public string MacroContext { get; set; } = string.Empty;

        #endregion

        #region InterfaceEvents

        public delegate void MeasureValueChangedDelegate(double measureValue);

        public event MeasureValueChangedDelegate MeasureValue;

        public void OnMeasureValueChanged(double measureValue)
        {
            LastReadout = measureValue;

            string file = ReadoutMacro;
            // The assignments inside the condition try the name as given, then with ".pwmacro",
            // then with ".mcr", and stop at the first path that exists. For example, "calib" with
            // only "calib.mcr" present leaves file as "calib.mcr".
            if (!File.Exists(file) && !File.Exists((file = ReadoutMacro + ".pwmacro")) &&
                !File.Exists(file = ReadoutMacro + ".mcr"))
            {
                file = null;
            }


            // With no matching file but a non-empty name, the name is treated as a function and
            // called with the device number, the invariant-culture value and the quoted context,
            // e.g. Foo(3, 1.5, "ctx").
            if (file == null && !string.IsNullOrEmpty(ReadoutMacro))
            {
                // evaluate expression
                var cmd = Command.Custom(string.Format("{0}({1}, {2}, \"{3}\")", ReadoutMacro, mDevice.DeviceNo,
                    measureValue.ToString(System.Globalization.CultureInfo.InvariantCulture), MacroContext));
                cmd.Execute(CommandBase.ExecutionOptions.CannotBreak, "");
            }
            else if (file != null)
            {
                // The file variant passes the same three values as separate string arguments.
                var cmd = Command.MacroExecExt(file, new[]
                {
                    string.Format("{0}", mDevice.DeviceNo),
                    measureValue.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "",
                    MacroContext ?? ""
                });
                cmd.Execute(CommandBase.ExecutionOptions.CannotBreak, "");
            }

            // Subscribers are notified only after LastReadout is updated and any macro has been
            // executed.
            MeasureValue?.Invoke(measureValue);
        }

        #endregion

        public int DeviceNo
        {
            get { return mDevice.DeviceNo; }
            set
            {
                mDevice.DeviceNo = value;
                this.OnPropertyChanged();
            }
        }

        public EDeviceType DeviceType
        {
            get
            {
                // An undefined type id falls back to the first declared EDeviceType value instead
                // of being cast to a value outside the enum.
                if (!Enum.IsDefined(typeof(EDeviceType), mDevice.DeviceTypeId))
                    return (EDeviceType) Enum.GetValues(typeof(EDeviceType)).GetValue(0);

                return (EDeviceType) mDevice.DeviceTypeId;
            }
            set
            {
                mDevice.DeviceTypeId = (int) value;
                this.OnPropertyChanged();
            }
        }

        public int Channel
        {
            // Channel is stored in the record's FreqId.
            get { return mDevice.FreqId; }
            set
            {
                mDevice.FreqId = value;
                this.OnPropertyChanged();
            }
        }

        public bool HasNoInternalId => mDevice.DeviceId == -1;

        public int InternalId => mDevice.DeviceId;

        /// <summary>
        /// No PropertyChanged is raised here, so bindings on InternalId or HasNoInternalId are not
        /// refreshed by this call.
        /// </summary>
        public void SetInternalId(int id)
        {
            mDevice.DeviceId = id;
        }

        public enum EState
        {
            Disconnected,
            Connecting,
            Connected
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills propertyName with the calling property's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Logging

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #endregion
    }


    /// <summary>
    /// Holds the number of sticks and raises PropertyChanged on every assignment, even when the
    /// value is unchanged.
    /// </summary>
    public class ConnectionData : INotifyPropertyChanged
    {
        private int _numSticks;

        public int NumSticks
        {
            get => _numSticks;
            set
            {
                this._numSticks = value;
                this.OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
