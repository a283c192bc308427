/*
 * Adapts a service proxy queue-message list to the shared DXP enumerator by storing the proxy list
 * in the base List and converting each item between the two types.
 */
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Wraps a proxy queue-message list so callers see PELLELIXQueueMessage items; conversion goes
    /// through the two overrides below.
    /// </summary>
    public class PELLELIXQueueMessageList : DxpEnumerator<PELLELIXQueueMessage, PELLELIXServiceProxy.TQueueMessage>
    {
        internal PELLELIXServiceProxy._TQueueMessageList QueueMessageList
        {
            // The cast assumes List still holds a proxy queue-message list; if any other list type
            // is assigned, this getter throws InvalidCastException.
            get { return (PELLELIXServiceProxy._TQueueMessageList)List; }
            set { List = value; }
        }

        /// <summary>
        /// The base starts with an empty array, and the proxy list is then assigned, so the items
        /// come from itemList.
        /// </summary>
        internal PELLELIXQueueMessageList(PELLELIXServiceProxy._TQueueMessageList itemList)
            : base(new PELLELIXQueueMessage[] {})
        {
            this.QueueMessageList = itemList;
        }

        public PELLELIXQueueMessageList()
            : base(new PELLELIXQueueMessage[] {})
        {
            this.QueueMessageList = new PELLELIXServiceProxy._TQueueMessageList();
        }

        protected override PELLELIXServiceProxy.TQueueMessage VaultTypeToALUType(PELLELIXQueueMessage item)
        {
            return item.QueueMessage;
        }

        protected override PELLELIXQueueMessage ALUTypeToVaultType(PELLELIXServiceProxy.TQueueMessage item)
        {
            // Each conversion creates a new wrapper around the proxy message.
            return new PELLELIXQueueMessage(item);
        }
    }
}
