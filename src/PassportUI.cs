/// <summary>
/// Logs in as guest, passing the passport code on success or showing the error as floating tips;
/// Logout does nothing.
/// </summary>
public class PassportUI : TinyEngine.Passport.UI {
	public override void Login(TinyEngine.Passport.LoginCode code) {
		TinyEngine.Passport.Guest(delegate(bool result) {
			if (result) {
				code(TinyEngine.Passport.Code);
			} else {
				FloatingTips.Show(TinyEngine.Passport.Error);
			}
		});
	}

	public override void Logout() {
	}
}
