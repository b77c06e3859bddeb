using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants one control tree at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CustomControl.Tests
{
    static class Shown
    {
        // Hosts the control on a shown form, so that its Load runs as in a program.
        public static Form Host(Control control)
        {
            Form form = new Form();
            form.Controls.Add(control);
            form.Show();
            return form;
        }
    }
}
