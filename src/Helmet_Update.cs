/*
 * Puts one of ten helmet textures on the renderer of this GameObject, chosen from static state on
 * Controller. player_object picks which of ten per-player selectors to read, and that selector's
 * value from 1 to 10 picks helmet_01 to helmet_10. Start applies the choice once when the
 * component starts. Update applies it again on every frame for as long as Controller.can_play is
 * false, so changes to those static values show up until can_play turns true. Any value outside 1
 * to 10, in either place, leaves the current texture as it is.
 */
using System;
using UnityEngine;

[Serializable]
public class Helmet_Update : MonoBehaviour
{
	/// <summary>
	/// The ten public textures are set in the Unity Inspector and act as a table indexed from 1: a
	/// selector value of k assigns helmet_k, so helmet_01 answers to 1 and helmet_10 to 10. A slot
	/// left unassigned holds null, and selecting it sets the material's main texture to null.
	/// </summary>
	public Texture helmet_01;

	public Texture helmet_02;

	public Texture helmet_03;

	public Texture helmet_04;

	public Texture helmet_05;

	public Texture helmet_06;

	public Texture helmet_07;

	public Texture helmet_08;

	public Texture helmet_09;

	/// <summary>
	/// helmet_10 is the last slot. A selector value of 11 or more matches no branch in Start or
	/// Update, so adding an eleventh helmet needs a new field plus a new branch in each of the
	/// twenty player blocks, ten here in Start and ten in Update.
	/// </summary>
	public Texture helmet_10;

	/// <summary>
	/// Unity calls Start once, before this component's first Update, so the chosen helmet is
	/// applied whether or not can_play is already true. The work is a two-level lookup: the outer
	/// ifs test player_object against 1 through 10, and inside the matching one the inner ifs test
	/// that player's own helmet selector against 1 through 10.
	/// </summary>
	public virtual void Start()
	{
		// Only one outer block can match because player_object holds a single value. For player 1
		// the helmet number comes from player_object_01_helmet, and the other nine selectors are
		// not read.
		if (Controller.player_object == 1)
		{
			// The inner tests are separate ifs rather than an else-if chain, but they compare one
			// value against distinct numbers, so at most one assignment runs per call. A selector
			// of 0, a negative number or anything above 10 matches none of them, and the texture
			// stays unchanged.
			if (Controller.player_object_01_helmet == 1)
			{
				// Reading Renderer.material gives this renderer its own copy of the material the
				// first time it is used. The new main texture therefore changes only this object
				// and not others that share the original material asset. GetComponent needs a
				// Renderer on the same GameObject. It is looked up only inside the matching
				// branch, so at most once per call.
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_01_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_01_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_01_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_01_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_01_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_01_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_01_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_01_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_01_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 2 mirrors the player 1 block except that it reads player_object_02_helmet. The
		// ten textures are shared by all players, so two players holding the same helmet number
		// get the same Texture asset.
		if (Controller.player_object == 2)
		{
			if (Controller.player_object_02_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_02_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_02_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_02_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_02_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_02_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_02_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_02_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_02_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_02_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Worked example: with player_object 3 and player_object_03_helmet 7, the outer tests for
		// 1 and 2 fail and this block is entered. Its checks for 1 to 6 fail, the check for 7
		// assigns helmet_07, and the checks for 8 to 10 fail, leaving helmet_07 as the main
		// texture.
		if (Controller.player_object == 3)
		{
			if (Controller.player_object_03_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_03_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_03_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_03_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_03_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_03_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			// This is the branch the example above reaches: selector 7 maps to the seventh slot,
			// helmet_07, by the same k-to-helmet_k rule every block uses.
			if (Controller.player_object_03_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_03_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_03_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_03_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 4 reads player_object_04_helmet. The order of the outer blocks does not change
		// the result, since only one of them can match for a given player_object.
		if (Controller.player_object == 4)
		{
			if (Controller.player_object_04_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_04_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_04_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_04_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_04_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_04_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_04_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_04_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_04_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_04_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 5 reads player_object_05_helmet. The selector is read on each call rather than
		// cached, so whatever value other code has written to it before Start runs is the one
		// applied.
		if (Controller.player_object == 5)
		{
			if (Controller.player_object_05_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_05_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_05_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_05_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_05_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_05_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_05_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_05_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_05_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_05_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 6 reads player_object_06_helmet with the same ten checks. A change to one
		// player's mapping has to be made in this block and in its copy inside Update, or the two
		// methods will disagree.
		if (Controller.player_object == 6)
		{
			if (Controller.player_object_06_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_06_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_06_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_06_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_06_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_06_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_06_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_06_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_06_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_06_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 7 reads player_object_07_helmet. Like every block, it writes only mainTexture, so
		// other material properties such as colour stay as they are.
		if (Controller.player_object == 7)
		{
			if (Controller.player_object_07_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_07_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_07_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_07_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_07_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_07_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_07_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_07_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_07_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_07_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 8 reads player_object_08_helmet. None of the Controller values is written here,
		// so this component only reads that state.
		if (Controller.player_object == 8)
		{
			if (Controller.player_object_08_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_08_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_08_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_08_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_08_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_08_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_08_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_08_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_08_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_08_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 9 reads player_object_09_helmet with the same mapping: 1 gives helmet_01, and so
		// on through 10 giving helmet_10.
		if (Controller.player_object == 9)
		{
			if (Controller.player_object_09_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_09_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_09_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_09_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_09_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_09_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_09_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_09_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_09_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_09_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
		// Player 10 is the last block. A player_object of 0, a negative value, or 11 and above
		// falls through every outer test, so Start returns without touching the renderer and the
		// material keeps the texture it was given in the scene.
		if (Controller.player_object == 10)
		{
			if (Controller.player_object_10_helmet == 1)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_01;
			}
			if (Controller.player_object_10_helmet == 2)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_02;
			}
			if (Controller.player_object_10_helmet == 3)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_03;
			}
			if (Controller.player_object_10_helmet == 4)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_04;
			}
			if (Controller.player_object_10_helmet == 5)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_05;
			}
			if (Controller.player_object_10_helmet == 6)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_06;
			}
			if (Controller.player_object_10_helmet == 7)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_07;
			}
			if (Controller.player_object_10_helmet == 8)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_08;
			}
			if (Controller.player_object_10_helmet == 9)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_09;
			}
			if (Controller.player_object_10_helmet == 10)
			{
				GetComponent<Renderer>().material.mainTexture = helmet_10;
			}
		}
	}

	/// <summary>
	/// Unity calls Update once per frame while the component is enabled. It repeats the same lookup
	/// as Start, nested one level deeper under a check on Controller.can_play, so the helmet
	/// follows the Controller values frame by frame only while can_play is false.
	/// </summary>
	public virtual void Update()
	{
		// While can_play is false, the texture is re-applied every frame, which picks up any
		// change to player_object or to the selected player's helmet number. Once can_play is
		// true, this method does nothing and the last applied texture stays. If can_play returns
		// to false, re-applying resumes.
		if (!Controller.can_play)
		{
			// This is the same player 1 lookup as in Start. When nothing has changed, each frame
			// writes the same texture back again, so the visible result stays steady while the
			// values hold still.
			if (Controller.player_object == 1)
			{
				if (Controller.player_object_01_helmet == 1)
				{
					// This assignment repeats every frame. The material copy made by the first
					// .material access is reused on later reads, so repeated frames do not keep
					// creating new materials.
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_01_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_01_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_01_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_01_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_01_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_01_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_01_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_01_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_01_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Switching player_object while can_play is false moves the lookup to a different
			// block on the next frame, so the helmet shown switches to that player's selection.
			if (Controller.player_object == 2)
			{
				if (Controller.player_object_02_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_02_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_02_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_02_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_02_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_02_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_02_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_02_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_02_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_02_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Example: if player_object stays 3 and player_object_03_helmet changes from 7 to 2
			// between frames, the next frame matches the check for 2 here and assigns helmet_02.
			if (Controller.player_object == 3)
			{
				if (Controller.player_object_03_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_03_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_03_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_03_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_03_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_03_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_03_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_03_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_03_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_03_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Player 4: if its selector is set to 0 while can_play is false, no check matches, so
			// the previously applied texture remains rather than being cleared.
			if (Controller.player_object == 4)
			{
				if (Controller.player_object_04_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_04_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_04_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_04_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_04_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_04_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_04_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_04_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_04_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_04_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Player 5 in Update reads player_object_05_helmet, the same selector Start used for
			// this player, so both methods agree as long as the two copies stay identical.
			if (Controller.player_object == 5)
			{
				if (Controller.player_object_05_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_05_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_05_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_05_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_05_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_05_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_05_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_05_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_05_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_05_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Player 6 runs the same ten checks, at most one of which assigns, once per frame
			// while can_play is false.
			if (Controller.player_object == 6)
			{
				if (Controller.player_object_06_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_06_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_06_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_06_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_06_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_06_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_06_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_06_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_06_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_06_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Player 7: because the check runs every frame, a helmet number written by other code
			// is seen on the following frame at the latest.
			if (Controller.player_object == 7)
			{
				if (Controller.player_object_07_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_07_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_07_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_07_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_07_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_07_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_07_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_07_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_07_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_07_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Player 8 reads player_object_08_helmet. Each frame costs at most ten outer and ten
			// inner comparisons plus one GetComponent call.
			if (Controller.player_object == 8)
			{
				if (Controller.player_object_08_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_08_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_08_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_08_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_08_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_08_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_08_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_08_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_08_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_08_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// Player 9 reads player_object_09_helmet. An unassigned helmet slot selected here sets
			// the main texture to null every frame until the selection changes.
			if (Controller.player_object == 9)
			{
				if (Controller.player_object_09_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_09_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_09_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_09_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_09_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_09_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_09_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_09_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_09_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_09_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
			// This is the last block in Update. An out-of-range player_object leaves only the
			// can_play test and the ten outer comparisons running each frame, with no change to
			// the renderer.
			if (Controller.player_object == 10)
			{
				if (Controller.player_object_10_helmet == 1)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_01;
				}
				if (Controller.player_object_10_helmet == 2)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_02;
				}
				if (Controller.player_object_10_helmet == 3)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_03;
				}
				if (Controller.player_object_10_helmet == 4)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_04;
				}
				if (Controller.player_object_10_helmet == 5)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_05;
				}
				if (Controller.player_object_10_helmet == 6)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_06;
				}
				if (Controller.player_object_10_helmet == 7)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_07;
				}
				if (Controller.player_object_10_helmet == 8)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_08;
				}
				if (Controller.player_object_10_helmet == 9)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_09;
				}
				if (Controller.player_object_10_helmet == 10)
				{
					GetComponent<Renderer>().material.mainTexture = helmet_10;
				}
			}
		}
	}
}
