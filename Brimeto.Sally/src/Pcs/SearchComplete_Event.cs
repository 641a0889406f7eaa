/*
 * Reports the outcome of a search as a single SearchStatus value in event id 7 on interface 3. The
 * enum is written by CalrivoSerializeRoot.WriteEnum and read back by ReadEnum<SearchStatus>, so
 * the payload is just that one value. Both sides must use the same enum type for the bytes to map
 * back to the same member.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    ///  Provided before measurement to indicate end of search process. 
    /// </summary>
    [DeviceEvent]
    public class SearchComplete_Event : DeviceEventFromServer<SearchComplete_Event>
    { 
        /// <summary>
        ///   The search result.
        /// </summary>
        private SearchStatus searchResult;
 
        public SearchComplete_Event()
            : base()
        {
            // Defaults to TargetFound, so an unset event reports success.
            searchResult = SearchStatus.TargetFound;
        }

        /// <summary>
        /// Takes the result as given; unlike the parameterless constructor, it sets no default.
        /// </summary>
        public SearchComplete_Event(SearchStatus searchResult)
        {
            this.searchResult = searchResult; 
        }
        /// <summary>
        ///   The search result.
        /// </summary>
        public SearchStatus SearchResult
        {
            get { return searchResult; }
            set { searchResult = value; }
        }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 7; 
        /// <summary>
        /// Returns the Id constant, so Id alone decides the number this event reports.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id;  }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false;  }
        }

        public override string Func_Name
        {
            get { return "SearchComplete";  }
        }

        public override byte Func_InterfaceId
        {
            get { return 3;  }
        } 
        /// <summary>
        ///   Event output. 
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum(searchResult, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        ///   Event input.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // If the value cannot be read, the assignment never happens: searchResult keeps
                // its previous value (TargetFound for a default-built event), Parsed becomes
                // Failed and the exception propagates.
                searchResult = CalrivoSerializeRoot.ReadEnum<SearchStatus>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
