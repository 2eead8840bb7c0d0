/*
 * Checks the SignOperations round trip. Sign runs the whole sequence once, and Blind repeats only
 * the blinding half on the same keys and hash. The tests expect a valid sign, a new blinded hash
 * but an unchanged sign after blinding again, and a failed check once the message changes.
 */
using SM2_Sign;
using Xunit;

public class SignOperationsTests
{
    // Runs SignOperations in the order that the example runs it.
    public static SignOperations Sign(string message)
    {
        SignOperations sign = new SignOperations();
        sign.GenerateKeys();
        sign.SetMessage(message);
        sign.HashMessage();
        Blind(sign);
        return sign;
    }

    static void Blind(SignOperations sign)
    {
        sign.GenerateBlind();
        sign.BlindHash();
        sign.GenerateBlindedSign();
        sign.UnblindSign();
    }

    [Fact]
    public void SigningGivesAValidSign()
    {
        Assert.True(Sign("message").IsSignValide());
    }

    [Fact]
    public void AFreshBlindFactorChangesTheBlindedHashButNotTheSign()
    {
        SignOperations sign = Sign("message");
        string blindHash = sign.GetBlindHash().ToString();
        string unblinded = sign.GetSign().ToString();

        Blind(sign);

        Assert.NotEqual(blindHash, sign.GetBlindHash().ToString());
        Assert.Equal(unblinded, sign.GetSign().ToString());
        Assert.True(sign.IsSignValide());
    }

    [Fact]
    public void TheSignDoesNotHoldForAnotherMessage()
    {
        SignOperations sign = Sign("message");
        // Only the message and its hash are replaced, while the keys and the stored sign stay from
        // the first message, so the check has to fail.
        sign.SetMessage("another message");
        sign.HashMessage();
        Assert.False(sign.IsSignValide());
    }
}
