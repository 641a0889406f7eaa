/*
 * Extends ICapture with a Guid that identifies the captured item.
 */
using System;

using Brimeto.Brasatec.Interfaces.Vision.Property;


namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    public interface IUniqueIdCapture : ICapture
    {
        System.Guid UniqueId { get; }
    }
}
