namespace Advanced.WebService.Director.CISWS
{
	using System.Web.Services;
	using System.Web.Services.Protocols;

	using System;
	using System.Threading;
	using System.Xml.Serialization;
 
	public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
    private UpdateCollectionStatusCompletedEventHandler bz;
    
    private TestAccountTypeCompletedEventHandler ca;
    
    private GetAllCollectionStatusesCompletedEventHandler cb;
    
    private GetAccountCollectionStatusCompletedEventHandler cc;
    
    private IsValidKeyCompletedEventHandler cd;
    
    private GetIntegrationValueCompletedEventHandler ce;
    
    private GetActiveAddressCompletedEventHandler cf;
    
    private GetCustomerAccountBillDataCompletedEventHandler cg;
    
    private GetCustomerAccountBillData2CompletedEventHandler ch;
    
    private GetCustomerCreditPointsCompletedEventHandler ci;
    
    private GenerateServiceOrderCompletedEventHandler cj;
    
    private GenerateServiceOrder2CompletedEventHandler ck;
    
    private GetAllServiceOrderTypesCompletedEventHandler cl;
    
    private GetAllDepartmentsCompletedEventHandler cm;
    
    private GetAllTransactionsCompletedEventHandler cn;
    
    private GetAllExternalActionsCompletedEventHandler co;
    
    private GenerateActionCompletedEventHandler cp;
    
    private ImportActionCompletedEventHandler cq;
    
    private GetCustAcctNumByLegacyNumCompletedEventHandler cr;
    
    private GetEBillGraceDaysCompletedEventHandler cs;
    
    private GetEBillAvailableDaysCompletedEventHandler ct;
    
    private AesEncryptCompletedEventHandler cu;
    
    private GetHolidayDatesCompletedEventHandler cv;
    
    private GetDaysMovingNotAllowedCompletedEventHandler cw;
    
    private GetActiveAccountsByCustomerNumberCompletedEventHandler cx;
    
    private GetAccountTypeCompletedEventHandler cy;
    
    /// <summary>
    /// Every completion event keeps its own backing field and routes add and remove through the
    /// shared helpers, so subscribing or unsubscribing from several threads stays consistent for
    /// each event.
    /// </summary>
    public event UpdateCollectionStatusCompletedEventHandler UpdateCollectionStatusCompleted {
        add { AttachHandler(ref bz, value); }
        remove { DetachHandler(ref bz, value); }
    }
    
    public event TestAccountTypeCompletedEventHandler TestAccountTypeCompleted {
        add { AttachHandler(ref ca, value); }
        remove { DetachHandler(ref ca, value); }
    }
    
    public event GetAllCollectionStatusesCompletedEventHandler GetAllCollectionStatusesCompleted {
        add { AttachHandler(ref cb, value); }
        remove { DetachHandler(ref cb, value); }
    }
    
    public event GetAccountCollectionStatusCompletedEventHandler GetAccountCollectionStatusCompleted {
        add { AttachHandler(ref cc, value); }
        remove { DetachHandler(ref cc, value); }
    }
    
    public event IsValidKeyCompletedEventHandler IsValidKeyCompleted {
        add { AttachHandler(ref cd, value); }
        remove { DetachHandler(ref cd, value); }
    }
    
    public event GetIntegrationValueCompletedEventHandler GetIntegrationValueCompleted {
        add { AttachHandler(ref ce, value); }
        remove { DetachHandler(ref ce, value); }
    }
    
    public event GetActiveAddressCompletedEventHandler GetActiveAddressCompleted {
        add { AttachHandler(ref cf, value); }
        remove { DetachHandler(ref cf, value); }
    }
    
    public event GetCustomerAccountBillDataCompletedEventHandler GetCustomerAccountBillDataCompleted {
        add { AttachHandler(ref cg, value); }
        remove { DetachHandler(ref cg, value); }
    }
    
    public event GetCustomerAccountBillData2CompletedEventHandler GetCustomerAccountBillData2Completed {
        add { AttachHandler(ref ch, value); }
        remove { DetachHandler(ref ch, value); }
    }
    
    public event GetCustomerCreditPointsCompletedEventHandler GetCustomerCreditPointsCompleted {
        add { AttachHandler(ref ci, value); }
        remove { DetachHandler(ref ci, value); }
    }
    
    public event GenerateServiceOrderCompletedEventHandler GenerateServiceOrderCompleted {
        add { AttachHandler(ref cj, value); }
        remove { DetachHandler(ref cj, value); }
    }
    
    public event GenerateServiceOrder2CompletedEventHandler GenerateServiceOrder2Completed {
        add { AttachHandler(ref ck, value); }
        remove { DetachHandler(ref ck, value); }
    }
    
    public event GetAllServiceOrderTypesCompletedEventHandler GetAllServiceOrderTypesCompleted {
        add { AttachHandler(ref cl, value); }
        remove { DetachHandler(ref cl, value); }
    }
    
    public event GetAllDepartmentsCompletedEventHandler GetAllDepartmentsCompleted {
        add { AttachHandler(ref cm, value); }
        remove { DetachHandler(ref cm, value); }
    }
    
    public event GetAllTransactionsCompletedEventHandler GetAllTransactionsCompleted {
        add { AttachHandler(ref cn, value); }
        remove { DetachHandler(ref cn, value); }
    }
    
    public event GetAllExternalActionsCompletedEventHandler GetAllExternalActionsCompleted {
        add { AttachHandler(ref co, value); }
        remove { DetachHandler(ref co, value); }
    }
    
    public event GenerateActionCompletedEventHandler GenerateActionCompleted {
        add { AttachHandler(ref cp, value); }
        remove { DetachHandler(ref cp, value); }
    }
    
    public event ImportActionCompletedEventHandler ImportActionCompleted {
        add { AttachHandler(ref cq, value); }
        remove { DetachHandler(ref cq, value); }
    }
    
    public event GetCustAcctNumByLegacyNumCompletedEventHandler GetCustAcctNumByLegacyNumCompleted {
        add { AttachHandler(ref cr, value); }
        remove { DetachHandler(ref cr, value); }
    }
    
    public event GetEBillGraceDaysCompletedEventHandler GetEBillGraceDaysCompleted {
        add { AttachHandler(ref cs, value); }
        remove { DetachHandler(ref cs, value); }
    }
    
    public event GetEBillAvailableDaysCompletedEventHandler GetEBillAvailableDaysCompleted {
        add { AttachHandler(ref ct, value); }
        remove { DetachHandler(ref ct, value); }
    }
    
    public event AesEncryptCompletedEventHandler AesEncryptCompleted {
        add { AttachHandler(ref cu, value); }
        remove { DetachHandler(ref cu, value); }
    }
    
    public event GetHolidayDatesCompletedEventHandler GetHolidayDatesCompleted {
        add { AttachHandler(ref cv, value); }
        remove { DetachHandler(ref cv, value); }
    }
    
    public event GetDaysMovingNotAllowedCompletedEventHandler GetDaysMovingNotAllowedCompleted {
        add { AttachHandler(ref cw, value); }
        remove { DetachHandler(ref cw, value); }
    }
    
    public event GetActiveAccountsByCustomerNumberCompletedEventHandler GetActiveAccountsByCustomerNumberCompleted {
        add { AttachHandler(ref cx, value); }
        remove { DetachHandler(ref cx, value); }
    }
    
    public event GetAccountTypeCompletedEventHandler GetAccountTypeCompleted {
        add { AttachHandler(ref cy, value); }
        remove { DetachHandler(ref cy, value); }
    }
    
    /// <summary>
    /// Adds a handler without taking a lock, so that concurrent subscribers cannot overwrite each
    /// other's changes. The field is read once, the combined delegate is built from that snapshot,
    /// and the result is stored only if the field still holds the snapshot. If another thread
    /// changed the field in the meantime, CompareExchange returns the newer value and the loop
    /// tries again from it.
    /// </summary>
    private static void AttachHandler<THandler>(ref THandler handlerField, THandler handler) where THandler : class {
        THandler current = handlerField;
        THandler previous;
        do {
            previous = current;
            // Delegate.Combine returns a new delegate and leaves the snapshot unchanged, so a
            // failed exchange discards nothing other threads can see. When the field is null the
            // result is just the handler. When the handler is null the snapshot comes back
            // unchanged.
            THandler combined = (THandler)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)handler);
            // The field is only replaced while it still equals previous. The call returns whatever
            // the field held, so a returned value equal to previous means this thread's value was
            // stored.
            current = Interlocked.CompareExchange(ref handlerField, combined, previous);
        } while (current != previous);
    }
    
    /// <summary>
    /// Removal follows the same lock-free retry loop as AttachHandler, so an unsubscribe that races
    /// a subscribe on the same field cannot lose either change.
    /// </summary>
    private static void DetachHandler<THandler>(ref THandler handlerField, THandler handler) where THandler : class {
        THandler current = handlerField;
        THandler previous;
        do {
            previous = current;
            // Delegate.Remove takes out the last matching occurrence of the handler only. If the
            // handler was added twice, one subscription remains. It returns null once the last
            // handler is gone and returns the snapshot unchanged when the handler was never
            // attached.
            THandler remaining = (THandler)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)handler);
            current = Interlocked.CompareExchange(ref handlerField, remaining, previous);
        } while (current != previous);
    }
}

}
