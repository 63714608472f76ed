namespace cybevex
{
    /// <summary>
    /// Blind transfer of the call on one line, when it is the only call: TransferConsulta's
    /// destination field and Confirmar, with no other call to list.
    /// </summary>
    public class TransferForm : TransferConsulta
    {
        public TransferForm(Phone phone, int line) : base(phone, line)
        {
        }
    }
}
