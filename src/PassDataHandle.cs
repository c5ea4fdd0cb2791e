/// <summary>
/// Pass progress as plain fields with no checks; the example sets curUnlockPass from its first
/// argument.
/// </summary>
public class PassDataHandle
{
    public int curUnlockPass;
    public int curGamePass;
}
