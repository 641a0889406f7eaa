/*
 * Holds one variable for display and for device requests: its id, name, description, persist and
 * enabled flags, and the VariableType instance. The clear requests send Id, while commit and store
 * serialize Variable under its own Variable_Id, so the two should agree. The parameterless
 * constructor leaves every field at its default, with Enabled false and Name and Variable null.
 */
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Common.HelpClasses
{
    public class VariableItem
    {
        public VariableItem()
        {
        }

        /// <summary>
        /// Uses the type's short Name, which can differ from the name FindVariables takes from
        /// ToString.
        /// </summary>
        public VariableItem(VariableType var)
            : this(var.Variable_Id, var.GetType().Name, var)
        {
        }

        /// <summary>
        /// Defaults are an empty description, not marked for persist, and enabled.
        /// </summary>
        public VariableItem(ushort id, string name, VariableType var)
        {
            _id = id;
            _name = name;
            _description = string.Empty;
            _markedForPersist = false;
            _enabled = true;
            _var = var;
        }

        public ushort Id
        {
            get { return _id; }
            set { _id = value; }
        }
        ushort _id;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        string _name;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        string _description;

        public bool MarkedForPersist
        {
            get { return _markedForPersist; }
            set { _markedForPersist = value; }
        }
        bool _markedForPersist;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        bool _enabled;

        public VariableType Variable
        {
            get { return _var; }
            set { _var = value; }
        }
        VariableType _var;
    }
 }
