// Stands in for the Alrinix push SDK (Com.Bratelix.Alrinix.Sdk): no push server here, so
// registering answers at once, as the SDK does once its server has: the "register" command's
// result (code 0, a registration id of its own making) broadcast to the app. What arrives is
// what is broadcast to the app: a message or a command result under "key_message" /
// "key_command" with the SDK's actions, which PushMessageReceiver hands to its callbacks.
using System.Collections.Generic;
using Android.Content;

namespace Com.Bratelix.Alrinix.Sdk
{
    public static class AlriNixClient
    {
        /// <summary>The registration id the last register made (the SDK's getRegId).</summary>
        public static string RegId { get; private set; }

        public static void RegisterPush(Context context, string appId, string appKey)
        {
            RegId = System.Convert.ToBase64String(System.Guid.NewGuid().ToByteArray()).TrimEnd('=').Replace('/', '_').Replace('+', '-');
            var intent = new Intent(PushMessageReceiver.ReceiveMessage);
            intent.PutExtra("key_command", new AlriNixCommandMessage { Command = "register", CommandArguments = new List<string> { RegId }, ResultCode = 0 });
            context.SendBroadcast(intent);
        }

        public static void UnregisterPush(Context context)
        {
        }
    }

    public class AlriNixMessage : Java.Lang.Object, Java.IO.ISerializable
    {
        public string Content { get; set; }
        public string Topic { get; set; }
        public string Alias { get; set; }
        public string UserAccount { get; set; }
        /// <summary>Shown as a notification (a broadcast of it is the user's click) rather than passed through.</summary>
        public bool IsNotified { get; set; }
    }

    public class AlriNixCommandMessage : Java.Lang.Object, Java.IO.ISerializable
    {
        public string Command { get; set; }
        public IList<string> CommandArguments { get; set; }
        public long ResultCode { get; set; }
    }

    public abstract class PushMessageReceiver : BroadcastReceiver
    {
        public const string ReceiveMessage = "com.bratelix.alrinix.RECEIVE_MESSAGE";
        public const string MessageArrived = "com.bratelix.alrinix.MESSAGE_ARRIVED";

        public override void OnReceive(Context context, Intent intent)
        {
            var message = intent.GetSerializableExtra("key_message") as AlriNixMessage;
            var command = intent.GetSerializableExtra("key_command") as AlriNixCommandMessage;
            if (intent.Action == MessageArrived && message != null)
                OnNotificationMessageArrived(context, message);
            else if (intent.Action == ReceiveMessage && message != null && message.IsNotified)
                OnNotificationMessageClicked(context, message);
            else if (intent.Action == ReceiveMessage && message != null)
                OnReceivePassThroughMessage(context, message);
            else if (intent.Action == ReceiveMessage && command?.Command == "register")
                OnReceiveRegisterResult(context, command);
        }

        public virtual void OnReceivePassThroughMessage(Context context, AlriNixMessage message)
        {
        }

        public virtual void OnNotificationMessageClicked(Context context, AlriNixMessage message)
        {
        }

        public virtual void OnNotificationMessageArrived(Context context, AlriNixMessage message)
        {
        }

        public virtual void OnReceiveRegisterResult(Context context, AlriNixCommandMessage message)
        {
        }
    }
}
