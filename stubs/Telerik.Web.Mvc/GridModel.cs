// Stand-in for Telerik's GridModel (Telerik's MVC extensions are served by no registry here):
// the rows a grid shows and their count.
using System.Collections;
using System.Linq;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; private set; }

        public int Total { get; private set; }
    }
}
