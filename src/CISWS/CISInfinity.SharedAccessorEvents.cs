/*
 * Declares the completion events of the asynchronous calls on the CISInfinity SOAP client proxy,
 * and keeps each event's handlers in a private delegate field of its own. Every add or remove
 * accessor passes that field by reference to one of two generic helpers. The helpers combine or
 * remove the handler and publish the result with a compare-and-swap loop instead of a lock. Each
 * update starts from a fresh read of the field and retries if another thread changed it first, so
 * concurrent subscriptions to the same event do not overwrite one another. The fields are the only
 * state, and subscribers may add and remove handlers in any order.
 */
namespace Advanced.WebService.Director.CISWS
{
	using System.Web.Services;
	using System.Web.Services.Protocols;

	using System;
	using System.Threading;
	using System.Xml.Serialization;
 
	public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
    /// <summary>
    /// Each backing field holds the whole invocation list for one event. It is null until the first
    /// handler is added, because Delegate.Combine with a null first argument returns the second
    /// delegate. It becomes null again when the last handler is removed, because Delegate.Remove
    /// returns null for an emptied list.
    /// </summary>
    private UpdateCollectionStatusCompletedEventHandler updateCollectionStatusCompleted;
    
    private TestAccountTypeCompletedEventHandler testAccountTypeCompleted;
    
    private GetAllCollectionStatusesCompletedEventHandler getAllCollectionStatusesCompleted;
    
    private GetAccountCollectionStatusCompletedEventHandler getAccountCollectionStatusCompleted;
    
    private IsValidKeyCompletedEventHandler isValidKeyCompleted;
    
    private GetIntegrationValueCompletedEventHandler getIntegrationValueCompleted;
    
    private GetActiveAddressCompletedEventHandler getActiveAddressCompleted;
    
    private GetCustomerAccountBillDataCompletedEventHandler getCustomerAccountBillDataCompleted;
    
    private GetCustomerAccountBillData2CompletedEventHandler getCustomerAccountBillData2Completed;
    
    private GetCustomerCreditPointsCompletedEventHandler getCustomerCreditPointsCompleted;
    
    private GenerateServiceOrderCompletedEventHandler generateServiceOrderCompleted;
    
    private GenerateServiceOrder2CompletedEventHandler generateServiceOrder2Completed;
    
    private GetAllServiceOrderTypesCompletedEventHandler getAllServiceOrderTypesCompleted;
    
    private GetAllDepartmentsCompletedEventHandler getAllDepartmentsCompleted;
    
    private GetAllTransactionsCompletedEventHandler getAllTransactionsCompleted;
    
    private GetAllExternalActionsCompletedEventHandler getAllExternalActionsCompleted;
    
    private GenerateActionCompletedEventHandler generateActionCompleted;
    
    private ImportActionCompletedEventHandler importActionCompleted;
    
    private GetCustAcctNumByLegacyNumCompletedEventHandler getCustAcctNumByLegacyNumCompleted;
    
    private GetEBillGraceDaysCompletedEventHandler getEBillGraceDaysCompleted;
    
    private GetEBillAvailableDaysCompletedEventHandler getEBillAvailableDaysCompleted;
    
    private AesEncryptCompletedEventHandler aesEncryptCompleted;
    
    private GetHolidayDatesCompletedEventHandler getHolidayDatesCompleted;
    
    private GetDaysMovingNotAllowedCompletedEventHandler getDaysMovingNotAllowedCompleted;
    
    private GetActiveAccountsByCustomerNumberCompletedEventHandler getActiveAccountsByCustomerNumberCompleted;
    
    private GetAccountTypeCompletedEventHandler getAccountTypeCompleted;
    
    /// <summary>
    /// The custom accessors replace the compiler-generated ones so that every event goes through
    /// the same helpers. The add and remove of each pair must name the same field; otherwise
    /// handlers added to one event would be removed from, or combined into, another.
    /// </summary>
    public event UpdateCollectionStatusCompletedEventHandler UpdateCollectionStatusCompleted {
        add { AttachHandler(ref updateCollectionStatusCompleted, value); }
        remove { DetachHandler(ref updateCollectionStatusCompleted, value); }
    }
    
    public event TestAccountTypeCompletedEventHandler TestAccountTypeCompleted {
        add { AttachHandler(ref testAccountTypeCompleted, value); }
        remove { DetachHandler(ref testAccountTypeCompleted, value); }
    }
    
    public event GetAllCollectionStatusesCompletedEventHandler GetAllCollectionStatusesCompleted {
        add { AttachHandler(ref getAllCollectionStatusesCompleted, value); }
        remove { DetachHandler(ref getAllCollectionStatusesCompleted, value); }
    }
    
    public event GetAccountCollectionStatusCompletedEventHandler GetAccountCollectionStatusCompleted {
        add { AttachHandler(ref getAccountCollectionStatusCompleted, value); }
        remove { DetachHandler(ref getAccountCollectionStatusCompleted, value); }
    }
    
    public event IsValidKeyCompletedEventHandler IsValidKeyCompleted {
        add { AttachHandler(ref isValidKeyCompleted, value); }
        remove { DetachHandler(ref isValidKeyCompleted, value); }
    }
    
    public event GetIntegrationValueCompletedEventHandler GetIntegrationValueCompleted {
        add { AttachHandler(ref getIntegrationValueCompleted, value); }
        remove { DetachHandler(ref getIntegrationValueCompleted, value); }
    }
    
    public event GetActiveAddressCompletedEventHandler GetActiveAddressCompleted {
        add { AttachHandler(ref getActiveAddressCompleted, value); }
        remove { DetachHandler(ref getActiveAddressCompleted, value); }
    }
    
    public event GetCustomerAccountBillDataCompletedEventHandler GetCustomerAccountBillDataCompleted {
        add { AttachHandler(ref getCustomerAccountBillDataCompleted, value); }
        remove { DetachHandler(ref getCustomerAccountBillDataCompleted, value); }
    }
    
    public event GetCustomerAccountBillData2CompletedEventHandler GetCustomerAccountBillData2Completed {
        add { AttachHandler(ref getCustomerAccountBillData2Completed, value); }
        remove { DetachHandler(ref getCustomerAccountBillData2Completed, value); }
    }
    
    public event GetCustomerCreditPointsCompletedEventHandler GetCustomerCreditPointsCompleted {
        add { AttachHandler(ref getCustomerCreditPointsCompleted, value); }
        remove { DetachHandler(ref getCustomerCreditPointsCompleted, value); }
    }
    
    public event GenerateServiceOrderCompletedEventHandler GenerateServiceOrderCompleted {
        add { AttachHandler(ref generateServiceOrderCompleted, value); }
        remove { DetachHandler(ref generateServiceOrderCompleted, value); }
    }
    
    public event GenerateServiceOrder2CompletedEventHandler GenerateServiceOrder2Completed {
        add { AttachHandler(ref generateServiceOrder2Completed, value); }
        remove { DetachHandler(ref generateServiceOrder2Completed, value); }
    }
    
    public event GetAllServiceOrderTypesCompletedEventHandler GetAllServiceOrderTypesCompleted {
        add { AttachHandler(ref getAllServiceOrderTypesCompleted, value); }
        remove { DetachHandler(ref getAllServiceOrderTypesCompleted, value); }
    }
    
    public event GetAllDepartmentsCompletedEventHandler GetAllDepartmentsCompleted {
        add { AttachHandler(ref getAllDepartmentsCompleted, value); }
        remove { DetachHandler(ref getAllDepartmentsCompleted, value); }
    }
    
    public event GetAllTransactionsCompletedEventHandler GetAllTransactionsCompleted {
        add { AttachHandler(ref getAllTransactionsCompleted, value); }
        remove { DetachHandler(ref getAllTransactionsCompleted, value); }
    }
    
    public event GetAllExternalActionsCompletedEventHandler GetAllExternalActionsCompleted {
        add { AttachHandler(ref getAllExternalActionsCompleted, value); }
        remove { DetachHandler(ref getAllExternalActionsCompleted, value); }
    }
    
    public event GenerateActionCompletedEventHandler GenerateActionCompleted {
        add { AttachHandler(ref generateActionCompleted, value); }
        remove { DetachHandler(ref generateActionCompleted, value); }
    }
    
    public event ImportActionCompletedEventHandler ImportActionCompleted {
        add { AttachHandler(ref importActionCompleted, value); }
        remove { DetachHandler(ref importActionCompleted, value); }
    }
    
    public event GetCustAcctNumByLegacyNumCompletedEventHandler GetCustAcctNumByLegacyNumCompleted {
        add { AttachHandler(ref getCustAcctNumByLegacyNumCompleted, value); }
        remove { DetachHandler(ref getCustAcctNumByLegacyNumCompleted, value); }
    }
    
    public event GetEBillGraceDaysCompletedEventHandler GetEBillGraceDaysCompleted {
        add { AttachHandler(ref getEBillGraceDaysCompleted, value); }
        remove { DetachHandler(ref getEBillGraceDaysCompleted, value); }
    }
    
    public event GetEBillAvailableDaysCompletedEventHandler GetEBillAvailableDaysCompleted {
        add { AttachHandler(ref getEBillAvailableDaysCompleted, value); }
        remove { DetachHandler(ref getEBillAvailableDaysCompleted, value); }
    }
    
    public event AesEncryptCompletedEventHandler AesEncryptCompleted {
        add { AttachHandler(ref aesEncryptCompleted, value); }
        remove { DetachHandler(ref aesEncryptCompleted, value); }
    }
    
    public event GetHolidayDatesCompletedEventHandler GetHolidayDatesCompleted {
        add { AttachHandler(ref getHolidayDatesCompleted, value); }
        remove { DetachHandler(ref getHolidayDatesCompleted, value); }
    }
    
    public event GetDaysMovingNotAllowedCompletedEventHandler GetDaysMovingNotAllowedCompleted {
        add { AttachHandler(ref getDaysMovingNotAllowedCompleted, value); }
        remove { DetachHandler(ref getDaysMovingNotAllowedCompleted, value); }
    }
    
    public event GetActiveAccountsByCustomerNumberCompletedEventHandler GetActiveAccountsByCustomerNumberCompleted {
        add { AttachHandler(ref getActiveAccountsByCustomerNumberCompleted, value); }
        remove { DetachHandler(ref getActiveAccountsByCustomerNumberCompleted, value); }
    }
    
    public event GetAccountTypeCompletedEventHandler GetAccountTypeCompleted {
        add { AttachHandler(ref getAccountTypeCompleted, value); }
        remove { DetachHandler(ref getAccountTypeCompleted, value); }
    }
    
    /// <summary>
    /// Adds a handler without a lock. It snapshots the field, builds a new combined delegate from
    /// the snapshot, and stores it only if the field still holds that snapshot. The class
    /// constraint is what lets the generic Interlocked.CompareExchange and the reference comparison
    /// in the loop work on THandler. The casts go through object because a type parameter cannot be
    /// cast to Delegate directly. A THandler that is not a delegate type would throw
    /// InvalidCastException at the cast. Passing a null handler leaves the list unchanged. Adding
    /// the same handler twice puts it in the list twice, so it runs twice.
    /// </summary>
    private static void AttachHandler<THandler>(ref THandler handlerField, THandler handler) where THandler : class {
        THandler current = handlerField;
        THandler previous;
        do {
            previous = current;
            // Delegate.Combine returns a new delegate and never changes the existing one, so a
            // snapshot held by another thread stays valid. For example, the field holds A and this
            // thread builds A+B. Meanwhile another thread stores A+C. The exchange below then
            // fails and returns A+C, and the next pass builds A+C+B, so C is kept.
            THandler combined = (THandler)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)handler);
            // CompareExchange writes the new list only if the field still refers to previous, and
            // it always returns the value it found there. A result equal to previous therefore
            // means the write happened and the loop ends. Any other value is the newer list, which
            // becomes the starting point of the retry.
            current = Interlocked.CompareExchange(ref handlerField, combined, previous);
        } while (current != previous);
    }
    
    /// <summary>
    /// Removes a handler with the same snapshot-and-retry pattern as AttachHandler. If the handler
    /// is not in the list, Delegate.Remove returns the snapshot unchanged, the exchange succeeds,
    /// and the call is a no-op rather than an error. A null handler is likewise a no-op.
    /// </summary>
    private static void DetachHandler<THandler>(ref THandler handlerField, THandler handler) where THandler : class {
        THandler current = handlerField;
        THandler previous;
        do {
            previous = current;
            // Delegate.Remove takes out only the last occurrence of the handler's invocation list.
            // For example, removing A from A+B+A leaves A+B, so a handler added twice needs two
            // removes. Removing the only handler yields null, which resets the field to its
            // unsubscribed state.
            THandler remaining = (THandler)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)handler);
            current = Interlocked.CompareExchange(ref handlerField, remaining, previous);
        } while (current != previous);
    }
}

}
