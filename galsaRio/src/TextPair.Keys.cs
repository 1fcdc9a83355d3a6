internal sealed partial class TextPair {
	/// <summary>
	/// Both setters store the given string as is, without checking it.
	/// </summary>
	private void SetPublicKey(string value) {
		PublicKey = value;
	}
	private void SetPrivateKey(string value) {
		PrivateKey = value;
	}
}
