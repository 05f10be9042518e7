// Stand-in for Dev4Arabs.OfficeMenus, a component that paints a form's menus in the Office
// style. This one paints nothing: the menus keep the system look.
using System.ComponentModel;
using System.Windows.Forms;

namespace Dev4Arabs
{
    public class OfficeMenus : Component
    {
        public OfficeMenus(IContainer container)
        {
            container.Add(this);
        }

        public ImageList ImageList { get; set; }

        public void Start(Form form)
        {
        }
    }
}
