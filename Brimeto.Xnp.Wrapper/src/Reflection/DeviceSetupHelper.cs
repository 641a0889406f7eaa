/*
 * Finds protocol assemblies on disk and indexes the device types they define into shared static
 * registries. The static constructor creates the collections and runs Initialize, which builds the
 * search patterns, collects candidate directories, gathers the assemblies that pass the attribute
 * filters and hands each one to LoadAssembly. LoadAssembly scans one assembly with the Find
 * methods, which create instances of matching types and add them to the value-type, function,
 * enum, trace-channel and variable registries; the keyed registries keep the first entry for each
 * key. Reload empties the registries with Clear and runs Initialize again. VariableMap,
 * FunctionMap, TypeCollection and TraceChannelMap are the keyed containers behind those
 * registries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.Linq;

namespace Brimeto.Xnp.Wrapper.Reflection {
    public static class DeviceSetupHelper {

        /// <summary>
        /// Patterns used for the file search. Initialize fills this list without duplicates and
        /// Clear empties it, so it is rebuilt on every Reload.
        /// </summary>
        private static List<String> ProtocolAssemblySearchPatterns { get; set; }
        /// <summary>
        /// Only Initialize reads this. The static constructor sets it to true and scans before any
        /// caller can assign it, so a new value takes effect at the next Reload.
        /// </summary>
        public static Boolean LoadDefaultAssemblies { get; set; }
        public static TypeCollection ValueTypes { get; private set; }
        public static FunctionMap RequestFunctions { get; private set; }
        public static FunctionMap ResponseFunctions { get; private set; }
        public static FunctionMap DeviceEventFunctions { get; private set; }
        public static FunctionMap ClientEventFunctions { get; private set; }
        public static TraceChannelMap TraceChannels { get; private set; }
        public static VariableMap Variables { get; private set; }
        public static List<Type> DeviceTypeEnumTypes { get; private set; }
        public static List<Type> CapabilityIdEnumTypes { get; private set; }
        public static List<Type> EnumTypes { get; private set; }
        /// <summary>
        /// Clear leaves both additional lists alone, so entries added by callers survive Reload.
        /// Both lists are empty during the first scan, which the static constructor runs.
        /// </summary>
        public static List<string> AdditionalAssemblySearchPatterns { get; private set; }
        public static List<string> AdditionalAssemblyPaths { get; private set; }
        public static List<Assembly> LoadedAssemblies { get; private set; }

        /// <summary>
        /// Runs before the first access to any member, so the first use of the class triggers a
        /// full disk scan. Every collection is created here before Initialize reads it.
        /// </summary>
        static DeviceSetupHelper() {
            ValueTypes = new TypeCollection( "ValueTypes" );
            RequestFunctions = new FunctionMap();
            ResponseFunctions = new FunctionMap();
            DeviceEventFunctions = new FunctionMap();
            ClientEventFunctions = new FunctionMap();
            TraceChannels = new TraceChannelMap();
            EnumTypes = new List<Type>();
            DeviceTypeEnumTypes = new List<Type>();
            CapabilityIdEnumTypes = new List<Type>();
            Variables = new VariableMap();
            LoadedAssemblies = new List<Assembly>();
            AdditionalAssemblyPaths = new List<string>();
            ProtocolAssemblySearchPatterns = new List<String>();
            AdditionalAssemblySearchPatterns = new List<string>();
            LoadDefaultAssemblies = true;
            Initialize();
        }

        public class VariableIdDescriptor {
            public Int32 Id { get; set; }
            public String Name { get; set; }
            public String Description { get; set; }

            public VariableIdDescriptor( Int32 id, String name, String description ) {
                Id = id;
                Name = name;
                Description = description;
            }
        }

        public class CapabilityIdDescriptor {
            public Int32 Id { get; set; }
            public String Name { get; set; }
            public String Description { get; set; }

            public CapabilityIdDescriptor( Int32 id, String name, String description ) {
                Id = id;
                Name = name;
                Description = description;
            }
        }

        /// <summary>
        /// Rescans with the current LoadDefaultAssemblies setting and the current additional
        /// patterns and paths. Assemblies that are found again are indexed again, because Clear
        /// emptied LoadedAssemblies.
        /// </summary>
        public static void Reload() {
            Clear();
            Initialize();
        }

        public static string GetDeviceName( int deviceType ) {
            string deviceName = string.Empty;
            return deviceName;
        }


        /// <summary>
        /// Always returns a new descriptor with the given id and an empty description. The name is
        /// the runtime type name of the registered VariableType, or empty when Variables has no
        /// entry for the id. For example, id 12 registered with an instance of class Foo gives Name
        /// "Foo".
        /// </summary>
        public static VariableIdDescriptor GetVariableDescriptor(UInt16 variableId) {
            VariableIdDescriptor descriptor = new VariableIdDescriptor(variableId, String.Empty, String.Empty);
            if( Variables.ContainsKey( variableId ) ) {
                descriptor.Name = Variables[variableId].GetType().Name;
            }

            return descriptor;
        }

        public static CapabilityIdDescriptor GetCapabilityDescriptor( Int32 capabilityId ) {
            CapabilityIdDescriptor descriptor = new CapabilityIdDescriptor(capabilityId, String.Empty, String.Empty);
            return descriptor;        
        }

        /// <summary>
        /// Returns at once for an assembly already in LoadedAssemblies. Otherwise it runs the five
        /// scans and records the assembly only after all of them finish, so an assembly whose scan
        /// throws is not recorded and can be passed in again.
        /// </summary>
        public static void LoadAssembly( Assembly assembly ) {
            if( LoadedAssemblies.Contains( assembly ) ) return;
            
            FindAllValueTypes(assembly);
            FindAllFunctions(assembly);
            FindAllDeviceTypeEnumTypes(assembly);
            FindAllTraceChannels(assembly);
            FindAllVariables(assembly);
            
            LoadedAssemblies.Add(assembly);
        }

        /// <summary>
        /// Collects search roots in this order: the directory of this assembly, the directory of
        /// the calling assembly, the current directory, then each entry of AdditionalAssemblyPaths.
        /// A directory can appear more than once; assemblies found through it again are dropped by
        /// the Contains check when assemblies are gathered.
        /// </summary>
        internal static DirectoryInfo[] GetAvaliblePaths() {
            var paths = new List<DirectoryInfo>();

            String threadStart = Assembly.GetExecutingAssembly().GetName().CodeBase;
            String rootPath = Path.GetDirectoryName( threadStart.Substring( "file://".Length-2 ) );
            if (threadStart.StartsWith("file:///"))
                rootPath = Path.GetDirectoryName(new Uri(threadStart).LocalPath);
            if( rootPath != null ) paths.Add( new DirectoryInfo( rootPath ) );

            String call = Assembly.GetCallingAssembly().GetName().CodeBase;
            String callerPath = Path.GetDirectoryName(call.Substring("file://".Length - 2));
            if (call.StartsWith("file:///"))
                callerPath = Path.GetDirectoryName(new Uri(call).LocalPath);
            if (callerPath != null) 
                paths.Add( new DirectoryInfo( callerPath ) );

            paths.Add(new DirectoryInfo(Directory.GetCurrentDirectory()));

            if( AdditionalAssemblyPaths != null && AdditionalAssemblyPaths.Count > 0 ) {
                foreach( var path in AdditionalAssemblyPaths ) {
                    paths.Add( new DirectoryInfo( path ) );
                }
            }

            return paths.ToArray();
        }

        /// <summary>
        /// Appends each file found recursively under each path with searchPattern, if it loads and
        /// carries ProtocolAttribute and a FrameworkPlatformAttribute for CompactFramework. When
        /// assemblyVersions is non-empty, the file must also carry exactly one VersionTagAttribute
        /// whose Tag and Number both match an entry. A null or empty assemblyVersions turns the
        /// version check off.
        /// </summary>
        internal static void GetProtocolAssemblies( DirectoryInfo[] paths, ref List<Assembly> assemblies, String searchPattern, 
                                                    List<VersionTagAttribute> assemblyVersions ) {
            if (paths == null || paths.Length == 0) return;

            foreach (DirectoryInfo path in paths) {
                // This try covers a whole directory. An exception from the recursive search or
                // from reading attributes ends the scan of this path and moves on to the next
                // path; assemblies already added stay in the list.
                try {
                    var files = path.GetFiles( searchPattern, SearchOption.AllDirectories );
                    if (files.Length > 0) {
                        foreach (FileInfo file in files) {
                            Assembly assembly;
                            try {
                                // A file that cannot be loaded as an assembly is skipped, and the
                                // rest of the directory is still scanned.
                                assembly = Assembly.LoadFrom(file.FullName);
                            }catch {
                                continue;
                            }
                            
                            if (assembly == null) continue;

                            var proto = assembly.GetCustomAttributes(typeof(ProtocolAttribute), true);
                            if (proto.Length == 0) continue;

                            // Check FrameworkPlatformAttribute
                            var frameworkPlatformAttributes = assembly.GetCustomAttributes(typeof(FrameworkPlatformAttribute), false);
                            if(frameworkPlatformAttributes.Length <= 0) continue;
                            var platformAttribute = frameworkPlatformAttributes[0] as FrameworkPlatformAttribute;
                            // Only the first FrameworkPlatformAttribute is checked, and the
                            // assembly is kept only when its Platform is CompactFramework.
                            if(platformAttribute == null || platformAttribute.Platform != FrameworkPlatforms.CompactFramework) continue;
                            // Check VersionTags
                            if (assemblyVersions != null && assemblyVersions.Count > 0) {
                                VersionTagAttribute[] versionTagAttributes = (VersionTagAttribute[])assembly.GetCustomAttributes(typeof(VersionTagAttribute), false);
                                
                                if (versionTagAttributes.Length != 1) continue;
                                // Example: with entries (A,1) and (B,2), an assembly tagged (B,2)
                                // passes, while one tagged (B,1) or one with two tags is skipped.
                                if (!assemblyVersions.Where(x => x.Tag == versionTagAttributes[0].Tag && x.Number == versionTagAttributes[0].Number).Any()) continue;
                            }
                            if (!assemblies.Contains(assembly)) assemblies.Add(assembly);
                        }
                    }
                }
                catch( Exception ) {
                    //Ignore any exception, go on to next assembly 
                }
            }
        }

        /// <summary>
        /// Runs the search once for each registered pattern, with the version filter off, and
        /// collects the results in one list. Returns null rather than an empty sequence when paths
        /// is empty or nothing matched, and Initialize checks for that null.
        /// </summary>
        internal static IEnumerable<Assembly> GetProtocolAssemblies( DirectoryInfo[] paths ) {
            if( paths == null || paths.Length == 0 ) return null;

            var assemblies = new List<Assembly>();
            foreach( var searchPattern in ProtocolAssemblySearchPatterns ) {
                GetProtocolAssemblies( paths, ref assemblies, searchPattern, null );
            }

            if( assemblies.Count == 0 ) return null;
           
            return assemblies;
        }

        /// <summary>
        /// Empties every registry, the pattern list and LoadedAssemblies. LoadDefaultAssemblies and
        /// the additional patterns and paths are kept, because Initialize needs them to rebuild.
        /// </summary>
        static void Clear() {
            ValueTypes.Clear();
            RequestFunctions.Clear();
            ResponseFunctions.Clear();
            DeviceEventFunctions.Clear();
            ClientEventFunctions.Clear();
            TraceChannels.Clear();
            EnumTypes.Clear();
            DeviceTypeEnumTypes.Clear();
            CapabilityIdEnumTypes.Clear();
            Variables.Clear();
            ProtocolAssemblySearchPatterns.Clear();
            LoadedAssemblies.Clear();
        }

        /// <summary>
        /// The default pattern is added first, then each caller pattern, with duplicates dropped. A
        /// ReflectionTypeLoadException from one assembly's scan skips only that assembly; other
        /// exceptions from LoadAssembly are not caught here.
        /// </summary>
        static void Initialize() {
            if (LoadDefaultAssemblies) {
                AddProtocolAssemblySearchPattern("Brimeto*.dll");
            }
            foreach (var pattern in AdditionalAssemblySearchPatterns) {
                AddProtocolAssemblySearchPattern(pattern);
            }

            var paths = GetAvaliblePaths();
            if (paths != null) {
                var protoAssemblies = GetProtocolAssemblies(paths);
                if (protoAssemblies != null) {
                    foreach (var assembly in protoAssemblies) {
                        try {
                            LoadAssembly(assembly);
                        } catch (ReflectionTypeLoadException) {
                            // An assembly whose types cannot be loaded is skipped.
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The comparison is case-sensitive, so "brimeto*.dll" and "Brimeto*.dll" would both be
        /// kept.
        /// </summary>
        static void AddProtocolAssemblySearchPattern(string searchPattern) {
            foreach (var pattern in ProtocolAssemblySearchPatterns){
                if (pattern.Equals(searchPattern)) return;
            }
            ProtocolAssemblySearchPatterns.Add(searchPattern);
        }

        #region Parse Assembly

        static void FindAllValueTypes(Assembly assembly) {
            FindAssemblyValueTypes(assembly, ValueTypes);
        }

        /// <summary>
        /// Every enum in the assembly goes into EnumTypes. Enums whose simple name is exactly
        /// DeviceType or CapabilityId, in any namespace, are also added to their own lists.
        /// </summary>
        static void FindAllDeviceTypeEnumTypes(Assembly assembly) {
            Type[] types = assembly.GetTypes();

            foreach(Type type in types) {
                if(!type.IsEnum) continue;
                EnumTypes.Add(type);
                if(type.Name.Equals("DeviceType")) DeviceTypeEnumTypes.Add(type);
                if(type.Name.Equals("CapabilityId")) CapabilityIdEnumTypes.Add(type);
            }
        }

        /// <summary>
        /// For each ProtocolInterfaceAttribute on the assembly, fills the four function maps with
        /// the types whose interface id matches that attribute. An assembly without the attribute
        /// contributes no functions.
        /// </summary>
        static void FindAllFunctions( Assembly assembly ) {
            object[] protoAttribs = assembly.GetCustomAttributes( typeof( ProtocolInterfaceAttribute ), false );
            foreach( object attrib in protoAttribs ) {
                ProtocolInterfaceAttribute protoAttrib = attrib as ProtocolInterfaceAttribute;
                if( protoAttrib == null ) continue;
                // The cast keeps the low eight bits of the attribute Id before that value is
                // compared with each function's Func_InterfaceId.
                byte interfaceId = (byte)protoAttrib.Id;
                FindFunctions<RequestAttribute>(assembly, interfaceId, RequestFunctions);
                FindFunctions<ResponseAttribute>(assembly, interfaceId, ResponseFunctions);
                FindFunctions<DeviceEventAttribute>(assembly, interfaceId, DeviceEventFunctions);
                FindFunctions<ClientEventAttribute>(assembly, interfaceId, ClientEventFunctions);
            }
        }

        /// <summary>
        /// Creates an instance of every type that carries TAttribute and derives from
        /// DeviceFuncBase, then keeps it only if its Func_InterfaceId equals the given id. The
        /// first function for a key stays and later ones are discarded. Types that belong to other
        /// interfaces are still instantiated on each pass, then dropped.
        /// </summary>
        static void FindFunctions<TAttribute>(Assembly assembly,int inferfaceId, FunctionMap functionMap) {
            Type[] types = assembly.GetTypes();
            foreach(Type type in types) {
                object[] typeAttribs = type.GetCustomAttributes(typeof(TAttribute), false);
                if(typeAttribs.Length == 0) continue;
                if (!type.IsSubclassOf(typeof(Brimeto.Types.Devices.DeviceFuncBase))) continue;
                // Activator.CreateInstance needs a public parameterless constructor, and its
                // exceptions are not caught in this method.
                object obj = Activator.CreateInstance(type);
                DeviceFuncBase func = (DeviceFuncBase)obj;
                if (func.Func_InterfaceId != inferfaceId) continue;
                uint key = FunctionMap.GetKey(func.Func_InterfaceId, func.Func_Id);
                if (!functionMap.ContainsKey(key)) functionMap.Add(key, func);
            }
        }

        /// <summary>
        /// Reads every enum named TraceChannel and registers each member under its numeric value,
        /// with the member name and the fixed description "No Description". When two members share
        /// a value, or another assembly has already registered that value, the first name wins.
        /// </summary>
        static void FindAllTraceChannels(Assembly assembly) {
            Type[] types = assembly.GetTypes();

            foreach(Type type in types) {
                if(type.Name.Equals("TraceChannel") && type.IsEnum) {
                    string traceChannelDescriptiion = "No Description";
                    FieldInfo[] fields = type.GetFields();
                    foreach(FieldInfo field in fields) {
                        // GetFields also returns value__, the enum's instance backing field, which
                        // is not a channel.
                        if(field.Name != "value__") {
                            object traceChannelValue = field.GetValue(null);
                            int traceChannelId = Convert.ToInt32(traceChannelValue);
                            string traceChannelName = field.Name;
                            // A negative value wraps around, so -1 becomes key 4294967295.
                            uint key = (uint) traceChannelId;
                            if (!TraceChannels.ContainsKey(key)) {
                                TraceChannels.Add(key, 
                                                  new TraceChannelInfo(traceChannelName, traceChannelDescriptiion));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers one instance of each type whose direct base class is VariableType, keyed by
        /// its Variable_Id, and keeps the first instance for each id. Classes that derive from
        /// VariableType through an intermediate class fail the BaseType test.
        /// </summary>
        static void FindAllVariables(Assembly assembly) {
            Type[] types = assembly.GetTypes();
            foreach(Type type in types) {
                if(type.BaseType == typeof(Brimeto.Types.Devices.VariableType)) {
                    object obj = Activator.CreateInstance(type);
                    if( obj is Brimeto.Types.Devices.VariableType ) {
                        var variable = obj as Brimeto.Types.Devices.VariableType;
                        if( !Variables.ContainsKey(variable.Variable_Id) ) {
                            Variables.Add(variable.Variable_Id, variable);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an instance of every type that is marked with DataAttribute and derives, at any
        /// depth, from DeviceValueType. TypeCollection.Add keeps only the first type for each
        /// Type_Id.
        /// </summary>
        static void FindAssemblyValueTypes(Assembly assembly, TypeCollection typeCollection) {
            Type[] types = assembly.GetTypes();
            foreach(Type type in types) {
                object[] typeAttribs = type.GetCustomAttributes(typeof(DataAttribute), false);
                if(typeAttribs.Length == 0) continue;
                if (!type.IsSubclassOf(typeof(Brimeto.Types.Devices.DeviceValueType))) continue;
                object obj = Activator.CreateInstance(type);
                Brimeto.Types.Devices.DeviceValueType valueType = (DeviceValueType)obj;
                typeCollection.Add(valueType);
            }
        }

        #endregion
    }

    /// <summary>
    /// Variables keyed by id; the copy constructor copies references to the same VariableType
    /// instances.
    /// </summary>
    public class VariableMap : Dictionary<UInt16, VariableType> {
        public VariableMap() { }

        public VariableMap( VariableMap variableMap ) {
            foreach( var item in variableMap ) {
                base.Add( item.Key, item.Value );
            }
        }
    }

    /// <summary>
    /// Maps a combined interface and function id, built with GetKey, to a DeviceFuncBase instance.
    /// </summary>
    public class FunctionMap : Dictionary<uint, DeviceFuncBase> {
        public FunctionMap() {
        }

        public FunctionMap( FunctionMap functionMap ) {
            foreach( var item in functionMap ) {
                base.Add( item.Key, item.Value );
            }
        }

        /// <summary>
        /// The interface id goes in the high 16 bits and the function id in the low 16 bits.
        /// Interface 3 and function 7 give 0x00030007, and GetInterfaceId and GetFunctionId below
        /// split that back into 3 and 7.
        /// </summary>
        public static uint GetKey( UInt16 interfaceId, UInt16 functionId ) {
            return ( ( (uint) interfaceId << 16 ) | (uint) functionId );
        }

        public static UInt16 GetInterfaceId( uint key ) {
            return( (UInt16) ( ( key & 0xffff0000 ) >> 16 ) );
        }

        public static UInt16 GetFunctionId( uint key ) {
            return( (UInt16) ( key & 0x0000ffff ) );
        }
    }

    /// <summary>
    /// A list of value types kept in step with a lookup by Type_Id through the members below that
    /// hide the List methods. Because these members hide rather than override, changes made through
    /// a List&lt;DeviceValueType&gt; reference, the indexer or Insert bypass the lookup.
    /// </summary>
    public class TypeCollection : List<DeviceValueType> {
        readonly string _name = String.Empty;
        readonly Dictionary<Int32, DeviceValueType> _lookup = new Dictionary<Int32, DeviceValueType>();

        public TypeCollection( string name ) {
            _name = name;
        }

        public TypeCollection( string name, IEnumerable<DeviceValueType> collection )
            : base( collection ) {
            _name = name;
        }

        public TypeCollection( string name, int capacity )
            : base( capacity ) {
            _name = name;
        }

        public string Name {
            get { return _name; }
        }
        
        public Dictionary<Int32, DeviceValueType> Types {
            get { return _lookup; }
        }

        /// <summary>
        /// Removes by Type_Id, so it drops whichever entry currently holds that id.
        /// </summary>
        private void LookupRemove( DeviceValueType type ) {
            if( _lookup.ContainsKey( (Int32)type.Type_Id ) ) {
                _lookup.Remove( (Int32)type.Type_Id );
            }
        }


        /// <summary>
        /// Returns a new instance of the type registered for the id, not the stored instance, or
        /// null when the id is unknown. The type needs a public parameterless constructor.
        /// </summary>
        public DeviceValueType GetItem(int id) {
            if( !_lookup.ContainsKey( id ) ) return null;

            Object deviceValueType = Activator.CreateInstance(_lookup[id].GetType());

            if(deviceValueType is DeviceValueType)
                return deviceValueType as DeviceValueType;
            return null;
        }

        public Type GetItemType( int id ) {
            if( !_lookup.ContainsKey( id ) ) return null;

            return _lookup[ id ].GetType();
        }

        new public void Clear() {
            _lookup.Clear();
            base.Clear();
        }

        /// <summary>
        /// An item whose Type_Id is already present is ignored, so the list holds at most one item
        /// per id and the first one stays.
        /// </summary>
        new public void Add( DeviceValueType item ) {
            if( !_lookup.ContainsKey( (Int32)item.Type_Id ) ) {
                base.Add( item );
                _lookup.Add( (Int32)item.Type_Id, item );
            }
        }

        new public void AddRange( IEnumerable<DeviceValueType> collection ) {
            foreach( DeviceValueType item in collection ) {
                Add( item );
            }
        }

        new public bool Remove( DeviceValueType item ) {
            LookupRemove( item );
            return base.Remove( item );
        }

        /// <summary>
        /// An index outside 0 to Count-1 is ignored instead of throwing.
        /// </summary>
        new public void RemoveAt( Int32 index ) {
            if( 0 <= index && index < base.Count ) {
                DeviceValueType type = base[ index ];
                LookupRemove( type );
                base.RemoveAt( index );
            }
        }

        /// <summary>
        /// Lookup entries are removed for the items from index up to the smaller of index+count and
        /// Count. For example, index 1 and count 2 on five items removes items 1 and 2 from both.
        /// The list removal then uses the original arguments.
        /// </summary>
        new public void RemoveRange( Int32 index, Int32 count ) {
            Int32 endIndex = index + count;
            if( 0 <= index && index < base.Count ) {
                if( endIndex > base.Count ) endIndex = base.Count;
                for( Int32 i = index; i < endIndex; i++ ) {
                    DeviceValueType type = base[ i ];
                    LookupRemove( type );
                }
            }

            base.RemoveRange( index, count );
        }
    }

    public class TraceChannelInfo {

        public String TraceChannelName { get; set; }
        public String TraceChannelDescriptiion { get; set; }

        public TraceChannelInfo( String traceChannelName, String traceChannelDescription ) {
            TraceChannelName = traceChannelName;
            TraceChannelDescriptiion = traceChannelDescription;
        }
    }

    /// <summary>
    /// Trace channel names keyed by the channel's enum value as a uint.
    /// </summary>
    public class TraceChannelMap : Dictionary<uint,TraceChannelInfo> {
        public TraceChannelMap() { }
    }
}
