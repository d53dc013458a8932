using System.Collections.Generic;
using System.Drawing;

namespace MedsModule.MedsManagers
{
    /// <summary>
    /// A sponsor banner: its picture and the substances it is shown for.
    /// </summary>
    public class Banner
    {
        public int Id { get; set; }
        public Image Image { get; set; }
        public List<int> SubstId { get; set; } = new List<int>();
    }
}
