using System.Collections.Generic;

namespace Brimeto.Types
{
    public interface ICollectableBase
    {
        /// <summary>
        /// property Parent
        /// The object that contains this object
        /// , if any
        /// </summary>
        ICollectableBase Parent
        {
            get;
            set;
        }


        /// <summary>
        /// property TheObject
        /// Get the instance
        /// </summary>
        object TheObject
        {
            get;
        }

        /// <summary>
        /// property PascalName
        /// The object's original Pascal name if specified by user
        /// </summary>
        string PascalName
        {
            get;
        }


        /// <summary>
        /// Fills the stack with name parts; the opts flags choose which parts to leave out.
        /// </summary>
        int GetNameStack(ref Stack<string> stack, ResolveOptions opts);

        /// <summary>
        /// Override to propagate the parsing state up to the parent
        /// </summary>
        void ChildModified();
    }
}
