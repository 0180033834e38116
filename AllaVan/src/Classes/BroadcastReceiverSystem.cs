using Android.Content;
using Android.Widget;
using System;

namespace AllaVan.Classes
{
    /// <summary>
    /// Android broadcast receiver that raises UsbAttached on every broadcast it receives, without
    /// checking the intent's action.
    /// </summary>
    public class BroadcastReceiverSystem : BroadcastReceiver
    {
        public event EventHandler UsbAttached;

        public override void OnReceive(Context c, Intent i)
        {
            this.UsbAttached?.Invoke(this, EventArgs.Empty);
        }
    }
}
