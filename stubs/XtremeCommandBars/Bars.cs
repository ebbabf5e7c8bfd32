// Part of the command-bars stand-in control: a bar, its controls and the status bar, each over the
// Windows Forms strip or item that shows it.
using System.Linq;
using System.Windows.Forms;

namespace XtremeCommandBars
{
    internal class BarItem : CommandBar, CommandBarControls
    {
        private readonly CommandBars owner;

        public BarItem(CommandBars owner, ToolStrip strip)
        {
            this.owner = owner;
            Strip = strip;
        }

        public ToolStrip Strip { get; private set; }

        public CommandBarControls Controls { get { return this; } }

        public CommandBarControl Add(XTPControlType type, int id, string caption, [System.Runtime.InteropServices.Optional] object before, [System.Runtime.InteropServices.Optional] object temporary)
        {
            return owner.AddControl(this, type, id, caption, before);
        }
    }

    internal class ControlItem : CommandBarControl
    {
        protected readonly CommandBars owner;
        protected readonly ToolStripItem item;
        private ToolStripSeparator separator;

        public ControlItem(CommandBars owner, int id, ToolStripItem item)
        {
            this.owner = owner;
            this.item = item;
            Id = id;
            item.Tag = this;
            item.Click += delegate { OnClick(); };
            item.MouseEnter += delegate { owner.ShowDescription(DescriptionText); };
            item.MouseLeave += delegate { owner.ShowDescription(""); };
        }

        protected virtual void OnClick()
        {
            owner.RaiseExecute(this);
        }

        public int Id { get; private set; }
        public string Caption { get { return item.Text; } set { item.Text = value; } }
        public string DescriptionText { get { return item.ToolTipText; } set { item.ToolTipText = value; } }

        // A separator stands before the control.
        public bool BeginGroup
        {
            get { return separator != null; }
            set
            {
                ToolStrip strip = item.Owner;
                if (value && separator == null)
                    strip.Items.Insert(strip.Items.IndexOf(item), separator = new ToolStripSeparator());
                else if (!value && separator != null)
                {
                    strip.Items.Remove(separator);
                    separator = null;
                }
            }
        }

        public bool Checked
        {
            get
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                ToolStripButton button = item as ToolStripButton;
                return menuItem != null ? menuItem.Checked : button != null && button.Checked;
            }
            set
            {
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = value;
                if (item is ToolStripButton) ((ToolStripButton)item).Checked = value;
            }
        }

        // A toolbar button shows the image of its id, and its caption only when it has none.
        public void ShowImage(ActiveX.ImageManagerIcons icons)
        {
            item.Image = icons != null ? icons.GetImage(Id) : null;
            if (item is ToolStripButton)
                item.DisplayStyle = item.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
        }
    }

    internal class PopupItem : ControlItem, CommandBarPopup
    {
        private readonly BarItem bar;

        public PopupItem(CommandBars owner, int id, ToolStripItem item) : base(owner, id, item)
        {
            ToolStripDropDownItem dropDownItem = (ToolStripDropDownItem)item;
            bar = new BarItem(owner, dropDownItem.DropDown);
            dropDownItem.DropDownOpening += delegate
            {
                dropDownItem.DropDown.Renderer = dropDownItem.Owner.Renderer;
                foreach (ControlItem control in dropDownItem.DropDownItems.Cast<ToolStripItem>().Select(i => i.Tag).OfType<ControlItem>())
                    owner.RaiseUpdate(control);
            };
        }

        // Opening a popup executes nothing.
        protected override void OnClick()
        {
        }

        public CommandBar CommandBar { get { return bar; } }
    }

    internal class StatusBarItem : StatusBar
    {
        private readonly StatusStrip strip;
        private ToolStripStatusLabel message;
        private bool visible;

        public StatusBarItem(StatusStrip strip)
        {
            this.strip = strip;
        }

        // Kept apart from the strip's own Visible, which reads false while the form is hidden.
        public bool Visible
        {
            get { return visible; }
            set { visible = value; strip.Visible = value; }
        }

        // The message pane shows the description of the control under the pointer.
        public string Message
        {
            set { if (message != null) message.Text = value; }
        }

        // Pane 0 is the message pane, which takes the room the others leave. A pane keeps a
        // strip's height while it shows no text.
        public StatusBarPane AddPane(int id)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = id == 0, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, AutoSize = false, Height = 18 };
            strip.Items.Add(label);
            if (id == 0)
                message = label;
            return new PaneItem();
        }

        private class PaneItem : StatusBarPane
        {
        }
    }
}
