internal sealed partial class TextPair {
	private string PublicKey;
	private string PrivateKey;
	/// <summary>
	/// Initializes the TextPair class.
	/// </summary>
	public TextPair(string _PublicKey, string _PrivateKey) {
		// Each value is stored through its own setter, not assigned directly.
		SetPublicKey(_PublicKey);
		SetPrivateKey(_PrivateKey);
	}
}
