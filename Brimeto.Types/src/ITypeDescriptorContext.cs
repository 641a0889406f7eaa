/*
 * Declares an internal, COM-visible context for type converters that serves services through
 * IServiceProvider and exposes the container, the instance and the property descriptor, along with
 * change notifications.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Types
{
    // Context information about a component, for use by type converters
    [ComVisible(true)]
    internal interface ITypeDescriptorContext : IServiceProvider
    {
        System.ComponentModel.IContainer Container
        {
            get;
        }

        object Instance
        {
            get;
        }

        System.ComponentModel.PropertyDescriptor PropertyDescriptor
        {
            get;
        }

        void OnComponentChanged();

        bool OnComponentChanging();
    }
}
