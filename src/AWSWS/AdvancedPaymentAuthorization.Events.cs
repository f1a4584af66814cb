/*
 * Declares events on a SOAP client class derived from SoapHttpClientProtocol, one per service
 * operation, covering payment selections, recurring credit card and check tokens, parameters,
 * counters, card types, gateway and defaults lookups, returns and payment history. Each is a
 * field-like event, so it stays null until a handler is added, and any code that raises it must
 * check for null first. Subscribers attach handlers here; nothing in them runs until the class
 * raises the event.
 */
namespace Advanced.WebService.Director.AWSWS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class AdvancedPaymentAuthorization : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event GetNewPaymentSelectionsCompletedEventHandler GetNewPaymentSelectionsCompleted;

		/// <summary>
		/// This event sits beside GetNewPaymentSelectionsCompleted but has its own delegate type,
		/// so a delegate instance built for one cannot be added to the other.
		/// </summary>
		public event GetNewPaymentSelections2CompletedEventHandler GetNewPaymentSelections2Completed;
		
        public event InsertUTL045_ExternalCompletedEventHandler InsertUTL045_ExternalCompleted;
        
        public event CreateLogEntryCompletedEventHandler CreateLogEntryCompleted;
        
        public event CreateCCRecurringTokenCompletedEventHandler CreateCCRecurringTokenCompleted;
        
        public event UpdateCCRecurringTokenCompletedEventHandler UpdateCCRecurringTokenCompleted;
        
        public event DeleteCCRecurringTokenCompletedEventHandler DeleteCCRecurringTokenCompleted;
        
        public event ProcessRecurringCreditCardCompletedEventHandler ProcessRecurringCreditCardCompleted;
        
        public event CreateCheckRecurringTokenCompletedEventHandler CreateCheckRecurringTokenCompleted;
        
        public event UpdateCheckRecurringTokenCompletedEventHandler UpdateCheckRecurringTokenCompleted;
        
        public event DeleteCheckRecurringTokenCompletedEventHandler DeleteCheckRecurringTokenCompleted;
        
        public event ProcessRecurringCheckCompletedEventHandler ProcessRecurringCheckCompleted;
        
		public event AddParameterCompletedEventHandler AddParameterCompleted;

		public event AddParameter2CompletedEventHandler AddParameter2Completed;
		/// <summary>
		/// AddParameter, AddParameter2 and AddParameter3 each have a separate event, so a handler
		/// attached to one is not called when another is raised.
		/// </summary>
		public event AddParameter3CompletedEventHandler AddParameter3Completed;
		
        public event GetCounterCompletedEventHandler GetCounterCompleted;
        
        public event DeleteParametersCompletedEventHandler DeleteParametersCompleted;
        
        public event DeleteOldParametersCompletedEventHandler DeleteOldParametersCompleted;
        
        public event RetrieveParametersCompletedEventHandler RetrieveParametersCompleted;
        
        public event GetCardTypesCompletedEventHandler GetCardTypesCompleted;

		public event GetCardTypes2CompletedEventHandler GetCardTypes2Completed;

		public event GetPADefaultsCompletedEventHandler GetPADefaultsCompleted;
        
        public event GetGatewayConnectionInfoCompletedEventHandler GetGatewayConnectionInfoCompleted;
        
        public event ProcessReturnCompletedEventHandler ProcessReturnCompleted;

		/// <summary>
		/// The add and delete payment history events are separate, so a subscriber interested in
		/// both must attach to each.
		/// </summary>
		public event AddCustomerPaymentHistoryItemCompletedEventHandler AddCustomerPaymentHistoryItemCompleted;

		public event DeleteCustomerPaymentHistoryItemCompletedEventHandler DeleteCustomerPaymentHistoryItemCompleted;
    }
}
