// Stand-in for the fighting engine's UFE class, which can't run here: it only keeps the music switch.
public class UFE {

	public static bool music;

	public static void SetMusic( bool on ){ music = on; }
}
