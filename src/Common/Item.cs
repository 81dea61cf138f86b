using System;

namespace IxraVio.Common {
    /// <summary>
    /// An item of a DropDownList: the list shows Value and searches by FindKey.
    /// </summary>
    public class Item {
        public String Key { get; set; }
        public String Value { get; set; }
        public String FindKey { get; set; }
    }
}
