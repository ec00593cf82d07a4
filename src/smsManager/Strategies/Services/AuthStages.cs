namespace smsManager.Strategies.Services
{
    /// <summary>
    /// The Bale login page the browser shows.
    /// </summary>
    internal enum BaleAuthStage
    {
        Unknown,
        Start,
        Phone,
        Code,
        Password,
        Profile,
        Connected
    }

    /// <summary>
    /// Outcome of a Bale login step. Error is null unless a step failed.
    /// </summary>
    internal sealed class BaleAuthResult
    {
        public BaleAuthStage Stage { get; set; }
        public string Error { get; set; }
    }

    internal sealed class BaleSessionExpiredException : System.Exception
    {
        public BaleSessionExpiredException()
            : base("ورود به بله برقرار نیست. لطفا مجددا وارد شوید.")
        {
        }
    }

    /// <summary>
    /// The Rubika login page the browser shows.
    /// </summary>
    internal enum RubikaAuthStage
    {
        Unknown,
        Phone,
        Code,
        Password,
        Connected
    }

    /// <summary>
    /// The Eitaa login step reached; FloodWait asks to wait before another try.
    /// </summary>
    internal enum EitaaAuthStage
    {
        Code,
        Password,
        FloodWait,
        Connected
    }
}
