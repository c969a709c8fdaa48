namespace PensioenChecker.Core.ViewModels
{
    /// <summary>
    /// Picture of the error pop-up: the first six are set by ErrorPopupViewModel, the others only
    /// the Android error screen names.
    /// </summary>
    public enum ErrorImage
    {
        GeenInternetBeschikbaar,
        ServerNietBeschikbaar,
        Helaas,
        OudeTelefoonSoftware,
        ErGingIetsMis,
        UwKrijgtAlPensioen,
        DigiD,
        GeenPensioenfonds,
        Geen_Gegevens,
        Tijdelijk
    }

    /// <summary>
    /// Where an error was raised; it decides what "try again" does.
    /// </summary>
    public enum ErrorSource
    {
        OnboardingTour,
        ObvevanDigiD
    }

    /// <summary>
    /// Error codes that arrive as Obvevan.Enums.ErrorType numbers.
    /// </summary>
    public enum ErrorCode
    {
        // ErrorType.LinkNotSupported
        UnexpectedWebsite = 43
    }
}
