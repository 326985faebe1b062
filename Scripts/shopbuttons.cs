/*
 * Drives one shop button: each frame it writes price or status text and a color onto the attached
 * UILabel, and on click it spends coins or changes a stored upgrade level. All the state it reads
 * and writes is in PlayerPrefs. Each item has an int level 1..3 under a key such as "FW", and a
 * marker string under that key plus "A" that holds "2Available" or "3Available" once that level is
 * bought. A shared float "Coins" holds the balance. Buying only sets the marker and pays, and a
 * further click applies the level, so Update and OnClick must use the same keys and strings.
 */
using UnityEngine;

public class shopbuttons : MonoBehaviour {	
	/// <summary>
	/// Each up/dw pair picks an item key (FW, RW, FB, RB, F, E) and whether the button raises or
	/// lowers its level. If several flags are set, later blocks overwrite the label in Update, and
	/// OnClick applies them all in order.
	/// </summary>
	public bool upFW;
	public bool dwFW;
	public bool upRW;
	public bool dwRW;
	public bool upFB;
	public bool dwFB;
	public bool upRB;
	public bool dwRB;														
	public bool upF;
	public bool dwF;
	public bool upE;
	public bool dwE;
	void Start () {

	}
	void Update () {		
		UILabel label = GetComponent<UILabel>();
		// The label is fetched every frame and reset to this placeholder. If no flag is set, or if
		// the level key is missing (GetInt returns 0) or outside 1..3, no branch matches and
		// "test" stays.
		label.text = "test";
		if (upFW) 
		{
			// Level 1 shows a green "Equip" once level 2 has been bought, and otherwise the yellow
			// level-2 price.
			if (PlayerPrefs.GetInt("FW") == 1) 
			{
				if(PlayerPrefs.GetString("FWA")=="2Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "2500$";
				}
				// This separate check runs after the if/else, so a "3Available" marker replaces
				// the price with "Equip" too.
				if (PlayerPrefs.GetString("FWA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
			}
			// Level 2 shows "Equip" only once level 3 has been bought, and otherwise the 5000
			// price. Level 3 shows a red "MAX".
			if (PlayerPrefs.GetInt("FW") == 2) 
			{
				if(PlayerPrefs.GetString("FWA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "5000$";
				}
			}
			if (PlayerPrefs.GetInt("FW") == 3) 
			{
				label.text = "MAX";
				label.color = Color.red;
			}
		}
		if (dwFW) 
		{
			// Level 1 reads "Basic" because nothing lies below it; levels 2 and 3 read
			// "DownGrade". All are red.
			if (PlayerPrefs.GetInt("FW") == 1) {
				label.text = "Basic"; label.color = Color.red;}
			if (PlayerPrefs.GetInt("FW") == 2) {
				label.text = "DownGrade";label.color = Color.red;}
			if (PlayerPrefs.GetInt("FW") == 3) {
				label.text = "DownGrade";label.color = Color.red;}
		}
		// Same display logic as FW, using the RW level and the RWA marker. FB, RB, F and E below
		// repeat it with their own keys.
		if (upRW) 
		{
			if (PlayerPrefs.GetInt("RW") == 1) 
			{
				if(PlayerPrefs.GetString("RWA")=="2Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "2500$";
				}
				if (PlayerPrefs.GetString("RWA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
			}
			if (PlayerPrefs.GetInt("RW") == 2) 
			{
				if(PlayerPrefs.GetString("RWA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "5000$";
				}
			}
			if (PlayerPrefs.GetInt("RW") == 3) 
			{
				label.text = "MAX";
				label.color = Color.red;
			}
		}
		if (dwRW) 
		{
			if (PlayerPrefs.GetInt("RW") == 1) {
				label.text = "Basic"; label.color = Color.red;}
			if (PlayerPrefs.GetInt("RW") == 2) {
				label.text = "DownGrade";label.color = Color.red;}
			if (PlayerPrefs.GetInt("RW") == 3) {
				label.text = "DownGrade";label.color = Color.red;}
		}
		if (upFB) 
		{
			if (PlayerPrefs.GetInt("FB") == 1) 
			{
				if(PlayerPrefs.GetString("FBA")=="2Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "2500$";
				}
				if (PlayerPrefs.GetString("FBA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
			}
			if (PlayerPrefs.GetInt("FB") == 2) 
			{
				if(PlayerPrefs.GetString("FBA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "5000$";
				}
			}
			if (PlayerPrefs.GetInt("FB") == 3) 
			{
				label.text = "MAX";
				label.color = Color.red;
			}
		}
		if (dwFB) 
		{
			if (PlayerPrefs.GetInt("FB") == 1) {
				label.text = "Basic"; label.color = Color.red;}
			if (PlayerPrefs.GetInt("FB") == 2) {
				label.text = "DownGrade";label.color = Color.red;}
			if (PlayerPrefs.GetInt("FB") == 3) {
				label.text = "DownGrade";label.color = Color.red;}
		}		
		if (upRB) 
		{
			if (PlayerPrefs.GetInt("RB") == 1) 
			{
				if(PlayerPrefs.GetString("RBA")=="2Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "2500$";
				}
				if (PlayerPrefs.GetString("RBA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
			}
			if (PlayerPrefs.GetInt("RB") == 2) 
			{
				if(PlayerPrefs.GetString("RBA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "5000$";
				}
			}
			if (PlayerPrefs.GetInt("RB") == 3) 
			{
				label.text = "MAX";
				label.color = Color.red;
			}
		}
		if (dwRB) 
		{
			if (PlayerPrefs.GetInt("RB") == 1) {
				label.text = "Basic"; label.color = Color.red;}
			if (PlayerPrefs.GetInt("RB") == 2) {
				label.text = "DownGrade";label.color = Color.red;}
			if (PlayerPrefs.GetInt("RB") == 3) {
				label.text = "DownGrade";label.color = Color.red;}
		}	
		if (upF) 
		{
			if (PlayerPrefs.GetInt("F") == 1) 
			{
				if(PlayerPrefs.GetString("FA")=="2Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "2500$";
				}
				if (PlayerPrefs.GetString("FA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
			}
			if (PlayerPrefs.GetInt("F") == 2) 
			{
				if(PlayerPrefs.GetString("FA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "5000$";
				}
			}
			if (PlayerPrefs.GetInt("F") == 3) 
			{
				label.text = "MAX";
				label.color = Color.red;
			}
		}
		if (dwF) 
		{
			if (PlayerPrefs.GetInt("F") == 1) {
				label.text = "Basic"; label.color = Color.red;}
			if (PlayerPrefs.GetInt("F") == 2) {
				label.text = "DownGrade";label.color = Color.red;}
			if (PlayerPrefs.GetInt("F") == 3) {
				label.text = "DownGrade";label.color = Color.red;}
		}		
		// E is the last item, so when several flags are set its text and color win.
		if (upE) 
		{
			if (PlayerPrefs.GetInt("E") == 1) 
			{
				if(PlayerPrefs.GetString("EA")=="2Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "2500$";
				}
				if (PlayerPrefs.GetString("EA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
			}
			if (PlayerPrefs.GetInt("E") == 2) 
			{
				if(PlayerPrefs.GetString("EA")=="3Available") 
				{
					label.text = "Equip";
					label.color = Color.green;
				}
				else
				{
					label.color = Color.yellow;
					label.text = "5000$";
				}
			}
			if (PlayerPrefs.GetInt("E") == 3) 
			{
				label.text = "MAX";
				label.color = Color.red;
			}
		}
		if (dwE) 
		{
			if (PlayerPrefs.GetInt("E") == 1) {
				label.text = "Basic"; label.color = Color.red;}
			if (PlayerPrefs.GetInt("E") == 2) {
				label.text = "DownGrade";label.color = Color.red;}
			if (PlayerPrefs.GetInt("E") == 3) {
				label.text = "DownGrade";label.color = Color.red;}
		}				
	}
	/// <summary>
	/// Each set flag moves its item by one step. Example for FW at level 1 with no marker and 3000
	/// coins: a click pays 2500 (coins 500) and marks "2Available" while the level stays 1. The
	/// next click sets level 2. At level 2 with 5000 coins, a click pays and marks "3Available",
	/// and another click sets level 3.
	/// </summary>
	void OnClick()
	{
		if (upFW) 
		{
			if (PlayerPrefs.GetInt("FW")==1)
			{
				// Either marker lets level 1 move to level 2 without charge. Even with
				// "3Available", the click only reaches 2, and level 3 takes another click.
				if (PlayerPrefs.GetString("FWA")=="2Available")
				{
					PlayerPrefs.SetInt("FW",2);
				}
				else if (PlayerPrefs.GetString("FWA")=="3Available")
				{
					PlayerPrefs.SetInt("FW",2);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=2500)
				{
					this.Pay2500();
					// Only this part adds to StatsJump, by 5 when level 2 is bought.
					PlayerPrefs.SetInt("StatsJump",PlayerPrefs.GetInt("StatsJump")+5);
					PlayerPrefs.SetString("FWA","2Available");
				}
			}
			else if (PlayerPrefs.GetInt("FW")==2)
			{
				// At level 2 only the level-3 marker or a 5000 purchase does anything. Level 3 and
				// unset levels have no up branch, so a click there changes nothing.
				if (PlayerPrefs.GetString("FWA")=="3Available")
				{
					PlayerPrefs.SetInt("FW",3);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=5000)
				{
					this.Pay5000();
					PlayerPrefs.SetString("FWA","3Available");
				}	
			}		
		}
		if (dwFW)
		{
			// Steps down one level, 3 → 2 → 1; level 1 or unset is left alone. Markers are kept,
			// so upgrading back to a level already bought costs nothing.
			if (PlayerPrefs.GetInt("FW")==2){PlayerPrefs.SetInt("FW",1);}
			else if (PlayerPrefs.GetInt("FW")==3){PlayerPrefs.SetInt("FW",2);}
		}
		// RW follows the FW purchase flow without the StatsJump increase, and FB, RB, F and E
		// below do the same with their own keys.
		if (upRW) 
		{
			if (PlayerPrefs.GetInt("RW")==1)
			{
				if (PlayerPrefs.GetString("RWA")=="2Available")
				{
					PlayerPrefs.SetInt("RW",2);
				}
				else if (PlayerPrefs.GetString("RWA")=="3Available")
				{
					PlayerPrefs.SetInt("RW",2);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=2500)
				{
					this.Pay2500();
					PlayerPrefs.SetString("RWA","2Available");
				}
			}
			else if (PlayerPrefs.GetInt("RW")==2)
			{
				if (PlayerPrefs.GetString("RWA")=="3Available")
				{
					PlayerPrefs.SetInt("RW",3);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=5000)
				{
					this.Pay5000();
					PlayerPrefs.SetString("RWA","3Available");
				}
			}				
		}
		if (dwRW)
		{
			if (PlayerPrefs.GetInt("RW")==2){PlayerPrefs.SetInt("RW",1);}
			else if (PlayerPrefs.GetInt("RW")==3){PlayerPrefs.SetInt("RW",2);}
		}
		if (upFB) 
		{
			if (PlayerPrefs.GetInt("FB")==1)
			{
				if (PlayerPrefs.GetString("FBA")=="2Available")
				{
					PlayerPrefs.SetInt("FB",2);
				}
				else if (PlayerPrefs.GetString("FBA")=="3Available")
				{
					PlayerPrefs.SetInt("FB",2);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=2500)
				{
					this.Pay2500();
					PlayerPrefs.SetString("FBA","2Available");
				}
			}
			else if (PlayerPrefs.GetInt("FB")==2)
			{
				if (PlayerPrefs.GetString("FBA")=="3Available")
				{
					PlayerPrefs.SetInt("FB",3);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=5000)
				{
					this.Pay5000();
					PlayerPrefs.SetString("FBA","3Available");
				}
			}		
		}
		if (dwFB)
		{
			if (PlayerPrefs.GetInt("FB")==2){PlayerPrefs.SetInt("FB",1);}
			else if (PlayerPrefs.GetInt("FB")==3){PlayerPrefs.SetInt("FB",2);}
		}
		if (upRB) 
		{
			if (PlayerPrefs.GetInt("RB")==1)
			{
				if (PlayerPrefs.GetString("RBA")=="2Available")
				{
					PlayerPrefs.SetInt("RB",2);
				}
				else if (PlayerPrefs.GetString("RBA")=="3Available")
				{
					PlayerPrefs.SetInt("RB",2);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=2500)
				{
					this.Pay2500();
					PlayerPrefs.SetString("RBA","2Available");
				}
			}
			else if (PlayerPrefs.GetInt("RB")==2)
			{
				if (PlayerPrefs.GetString("RBA")=="3Available")
				{
					PlayerPrefs.SetInt("RB",3);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=5000)
				{
					this.Pay5000();
					PlayerPrefs.SetString("RBA","3Available");
				}
			}				
		}
		if (dwRB)
		{
			if (PlayerPrefs.GetInt("RB")==2){PlayerPrefs.SetInt("RB",1);}
			else if (PlayerPrefs.GetInt("RB")==3){PlayerPrefs.SetInt("RB",2);}
		}
		if (upF) 
		{
			if (PlayerPrefs.GetInt("F")==1)
			{
				if (PlayerPrefs.GetString("FA")=="2Available")
				{
					PlayerPrefs.SetInt("F",2);
				}
				else if (PlayerPrefs.GetString("FA")=="3Available")
				{
					PlayerPrefs.SetInt("F",2);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=2500)
				{
					this.Pay2500();
					PlayerPrefs.SetString("FA","2Available");
				}
			}
			else if (PlayerPrefs.GetInt("F")==2)
			{
				if (PlayerPrefs.GetString("FA")=="3Available")
				{
					PlayerPrefs.SetInt("F",3);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=5000)
				{
					this.Pay5000();
					PlayerPrefs.SetString("FA","3Available");
				}
			}
		
		}
		if (dwF)
		{
			if (PlayerPrefs.GetInt("F")==2){PlayerPrefs.SetInt("F",1);}
			else if (PlayerPrefs.GetInt("F")==3){PlayerPrefs.SetInt("F",2);}
		}
		if (upE) 
		{
			if (PlayerPrefs.GetInt("E")==1)
			{
				if (PlayerPrefs.GetString("EA")=="2Available")
				{
					PlayerPrefs.SetInt("E",2);
				}
				else if (PlayerPrefs.GetString("EA")=="3Available")
				{
					PlayerPrefs.SetInt("E",2);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=2500)
				{
					this.Pay2500();
					PlayerPrefs.SetString("EA","2Available");
				}
			}
			else if (PlayerPrefs.GetInt("E")==2)
			{
				if (PlayerPrefs.GetString("EA")=="3Available")
				{
					PlayerPrefs.SetInt("E",3);
				}
				else if (PlayerPrefs.GetFloat("Coins")>=5000)
				{
					this.Pay5000();
					PlayerPrefs.SetString("EA","3Available");
				}
			}			
		}
		// Last downgrade block, with the same one-step rule applied to E.
		if (dwE)
		{
			if (PlayerPrefs.GetInt("E")==2){PlayerPrefs.SetInt("E",1);}
			else if (PlayerPrefs.GetInt("E")==3){PlayerPrefs.SetInt("E",2);}
		}		
	}
	/// <summary>
	/// Deducts 2500 from the stored "Coins" float without a check of its own; every caller checks
	/// the balance first.
	/// </summary>
	void Pay2500()
	{
		PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins")-2500);
	}
	
	/// <summary>
	/// Same as Pay2500, for the 5000 level-3 price.
	/// </summary>
	void Pay5000()
	{
		PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins")-5000);
	}
}
