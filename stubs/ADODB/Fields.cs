// Stand-in for the Fields collection and Field object of the COM library ADODB (which no registry
// serves) as a CDO message's Configuration.Fields uses them: a value per field name, set by Value and
// committed by Update; only the members that 001_ArchiveData's CacheManager calls.
using System.Collections.Generic;

namespace ADODB
{
    public class Field
    {
        public object Value { get; set; }
    }

    public class Fields
    {
        private readonly Dictionary<string, Field> _fields = new Dictionary<string, Field>();
        private readonly Dictionary<string, object> _committed = new Dictionary<string, object>();

        public Field this[object Index]
        {
            get
            {
                string name = Index.ToString();
                Field field;
                if (!_fields.TryGetValue(name, out field))
                    _fields[name] = field = new Field();
                return field;
            }
        }

        public void Update()
        {
            foreach (KeyValuePair<string, Field> field in _fields)
                _committed[field.Key] = field.Value.Value;
        }

        // The committed value of a field (what the CDO stand-in reads when it fetches a page).
        public object GetCommitted(string name)
        {
            object value;
            return _committed.TryGetValue(name, out value) ? value : null;
        }
    }
}
