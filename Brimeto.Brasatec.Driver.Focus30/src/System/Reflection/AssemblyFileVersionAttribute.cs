/*
 * Declares an assembly-level attribute holding a file version string; the constructor rejects null
 * with ArgumentNullException.
 */
namespace System.Reflection
{
    [AttributeUsage( AttributeTargets.Assembly, AllowMultiple = false )]
    internal class AssemblyFileVersionAttribute : Attribute
    {
        public AssemblyFileVersionAttribute( string version )
        {
            if( version == null )
                throw new ArgumentNullException( "version" );

            this.Version = version;
        }

        public string Version { get; private set; }
    }
}
