/*
 * Event id for the burst test interface; Burst is one.
 */
using Brimeto.Types;

namespace Brimeto.Core.BurstTest
{
	public enum EventId : byte { Burst = 1 }
}
