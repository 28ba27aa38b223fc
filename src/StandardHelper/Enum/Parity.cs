using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// The ScannerParity default "0" in CashSetting resolves to None here.
    /// </summary>
    [Serializable()]
    public enum Parity
    {
        None = 0,//Non prevede controlli di parità.
        Odd = 1,//Imposta il bit di parità in modo che il numero di bit impostati sia di PariaDispari.
        Even = 2,//Impostare il bit di parità in modo che il numero di bit impostati sia PariaPari.
        Mark = 3,//Lascia il bit di parità impostato.
        Space = 4//Cancella il bit di parità.
    }
}
