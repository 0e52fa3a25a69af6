/*
 * Declares the element and set contracts of an instrument's service interface. The channel, slot
 * and sweep-mode interfaces have no members. The rest extend IDescriptor, so each of their items
 * has a name, a description, a tag and a clone. Each set interface offers only a typed, read-only
 * indexer over its items.
 */
namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
    using Agilent.B1500.DataModels;

    #region elements

    public interface IChannel
    {
    }

    public interface ISlot
    {
    }

    public interface ISweepMode
    {
    }

    public interface ISwitch : IDescriptor
    {
    }

    public interface ILowStateSwitch : IDescriptor
    {
    }

    public interface IAdcType : IDescriptor
    {
    }

    public interface IPostSweepOutput : IDescriptor
    {
    }

    public interface ISmuVsRanging : IDescriptor
    {
    }

    public interface ISmuIsRanging : IDescriptor
    {
    }

    public interface ISmuImRanging : IDescriptor
    {
    }

    public interface ISmuVmRanging : IDescriptor
    {
    }

    #endregion

    #region sets

    public interface ISwitchSet
    {
        /// <summary>
        /// Looks up an item by its position in the set. What an out-of-range position does is left
        /// to each implementation.
        /// </summary>
        ISwitch this[int index] { get; }
    }

    public interface ILowStateSwitchSet
    {
        ILowStateSwitch this[int index] { get; }
    }

    public interface IAdcTypeSet
    {
        IAdcType this[int index] { get; }
    }

    public interface IPostSweepOutputSet
    {
        IPostSweepOutput this[int index] { get; }
    }

    public interface ISmuVsRangingSet
    {
        ISmuVsRanging this[int index] { get; }
    }

    public interface ISmuIsRangingSet
    {
        ISmuIsRanging this[int index] { get; }
    }

    public interface ISmuImRangingSet
    {
        ISmuImRanging this[int index] { get; }
    }

    public interface ISmuVmRangingSet
    {
        ISmuVmRanging this[int index] { get; }
    }

    #endregion
}
