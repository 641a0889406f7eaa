/*
 * Defines a server-to-client event made of a TU32 cycle count, a TBool last result, and three TU16
 * values named index, weimData and expectedData. It identifies itself with Func_Id 0x03,
 * Func_InterfaceId 0x0F and Func_Name "TestWeimContinouslyResult". ToBinaryStream writes the five
 * fields in declaration order, and ParseBinaryStream reads them back in that order while marking
 * Parsed as Complete or Failed.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable message (Event) class of domain PCSTEST in interface PCSTEST_Interface.
    /// Transmission-Direction: from Server to Client only.
    /// </summary>
    [DeviceEvent]
    public class TestWeimContinouslyResult_Event : DeviceEventFromServer<TestWeimContinouslyResult_Event>
    {
        /// <summary>
        /// Unique Event-ID.
        /// </summary>
        public const byte Id = 0x03;

        /// <summary>
        /// TestWeimContinouslyResult.CycleCount
        /// </summary>
        private TU32 cycleCount;
        /// <summary>
        /// TestWeimContinouslyResult.CycleCount
        /// </summary>
        public TU32 CycleCount { get { return cycleCount; } set { cycleCount = value; } }

        /// <summary>
        /// TestWeimContinouslyResult.LastResult
        /// </summary>
        private TBool lastResult;
        /// <summary>
        /// TestWeimContinouslyResult.LastResult
        /// </summary>
        public TBool LastResult { get { return lastResult; } set { lastResult = value; } }

        /// <summary>
        /// TestWeimContinouslyResult.Index
        /// </summary>
        private TU16 index;
        /// <summary>
        /// TestWeimContinouslyResult.Index
        /// </summary>
        public TU16 Index { get { return index; } set { index = value; } }

        /// <summary>
        /// TestWeimContinouslyResult.WeimData
        /// </summary>
        private TU16 weimData;
        /// <summary>
        /// TestWeimContinouslyResult.WeimData
        /// </summary>
        public TU16 WeimData { get { return weimData; } set { weimData = value; } }

        /// <summary>
        /// TestWeimContinouslyResult.ExpectedData
        /// </summary>
        private TU16 expectedData;
        /// <summary>
        /// TestWeimContinouslyResult.ExpectedData
        /// </summary>
        public TU16 ExpectedData { get { return expectedData; } set { expectedData = value; } }

        #region construction
        #region construction

        public TestWeimContinouslyResult_Event()
        {
            // Every field starts as a new default-constructed object, so the event can be
            // serialized before any property is set.
            cycleCount = new TU32();
            lastResult = new TBool();
            index = new TU16();
            weimData = new TU16();
            expectedData = new TU16();
        }

        /// <summary>
        /// Stores the five arguments as given. The parameter order matches the wire order.
        /// </summary>
        public TestWeimContinouslyResult_Event( TU32 cycleCount, TBool lastResult, TU16 index, TU16 weimData, TU16 expectedData)
        {
            this.cycleCount = cycleCount;
            this.lastResult = lastResult;
            this.index = index;
            this.weimData = weimData;
            this.expectedData = expectedData;
        }

        #endregion construction


        #endregion construction

        /// <summary>
        /// TypeID of TestWeimContinouslyResult_Event.
        /// </summary>
        public override byte Func_Id
        {
            // Equals the Id constant, 0x03.
            get { return 0x03; }
        }

        /// <summary>
        /// TestWeimContinouslyResult
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                // Returns false whatever the DefaultValue attribute says. That attribute only
                // describes a default to tools that read it; it does not set the value.
                return false; 
            }
        }

        #region serializing
        #region serializing
        #region serializing

        public override string Func_Name
        {
            get
            {
                return "TestWeimContinouslyResult";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }

        /// <summary>
        /// Writes cycleCount, lastResult, index, weimData and expectedData in that order. Any
        /// exception passes to the caller unchanged, possibly after earlier fields were already
        /// written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                    cycleCount.ToBinaryStream(writer);
                    lastResult.ToBinaryStream(writer);
                    index.ToBinaryStream(writer);
                    weimData.ToBinaryStream(writer);
                    expectedData.ToBinaryStream(writer);
            }
            catch(Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads the five fields in the same order ToBinaryStream writes them. A change to
                // one method's order must be made in the other as well.
                Globals.UnPack(reader, out cycleCount);
                Globals.UnPack(reader, out lastResult);
                Globals.UnPack(reader, out index);
                Globals.UnPack(reader, out weimData);
                Globals.UnPack(reader, out expectedData);

                // SUCCESS is set only after all five fields have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the parse as failed before rethrowing; fields read before the error keep
                // their new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
