/*
 * Loads a table of integer StartTime/EndTime pairs into a static list. The parser drives a
 * Handler: Start makes a new record for each row, Value fills its fields by column key, and End
 * appends the record. If parsing fails, the previous list is put back and null is returned. On
 * success, the returned delegate restores the previous list when invoked.
 */
using System.Collections.Generic;
using UnityEngine;

using Form.Table;

using Reader = Form.Table.Reader;

public class CDKeyDef  {

    class Handler : Form.Table.Handler {
        CDKeyDef value;

        public List<CDKeyDef> values;

        public override void Start() {
            value = new CDKeyDef();
        }

        public override void End() {
            values.Add(value);
        }

        public override bool Value(string key, Reader reader )

        {
            switch (key) {
                // An empty cell leaves the field at its default of zero and still counts as
                // handled. Any other key returns false.
                case "StartTime": if(!reader.Empty) return reader.Read(ref value.StartTime); break;
                case "EndTime": if(!reader.Empty) return reader.Read(ref value.EndTime); break;
                default: return false;
            }

            return true;
        }
    }

    public int StartTime;
    public int EndTime;

    static List<CDKeyDef> _values_ = new List<CDKeyDef>();
    public static List<CDKeyDef> Values {
        get { return _values_; }
    }

    public static Form.Table.Rollback Load(byte[] bytes, Parser parser) {
        var oldvalues = _values_;

        _values_ = new List<CDKeyDef>();

        if (!parser(bytes, new Handler { values = _values_ })) {
            _values_ = oldvalues;
            return null;
        }

        return delegate() {
            _values_ = oldvalues;
        };
    }


}
