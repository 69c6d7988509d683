// Stand-in for the Office data provider's connection key, outside code that no package registry
// serves here. It holds only the two members that the queue wrappers read to build a context.
namespace Galmeria.Office.DataProvider
{
    using System;

    public class ConnectionKey
    {
        public Guid ApplicationGuid { get; set; }

        public int ModuleId { get; set; }
    }
}
