namespace FT.TradingBL
{
    // The signed-in user.
    public class User
    {
        public string UserId { get; set; }
    }
}
