/*
 * Sets the main texture of this GameObject's renderer to one of ten wheel textures, using two
 * values read from Controller. Controller.player_object chooses which of ten per-object wheel
 * indices to read, and that index, from 1 to 10, chooses wheel_01 through wheel_10. Start applies
 * the choice once. Update repeats the same lookup every frame, but only while Controller.can_play
 * is false, so the texture keeps up with changes made while play is off and then stays fixed once
 * it is on. Out-of-range values leave the current texture in place.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity serializes the public Texture fields at the bottom of the class, so the ten wheel slots
/// can be filled on the component in the Inspector, and the lookup depends on them being filled.
/// </summary>
[Serializable]
public class Wheels_Update : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once, before the first Update. It sets the texture even when
    /// Controller.can_play is already true at start, which is the case where Update never changes
    /// it. Each outer test compares player_object with a different constant, so at most one block
    /// runs. Inside that block the tests compare one index with distinct constants, so at most one
    /// assignment happens.
    /// </summary>
    public virtual void Start()
    {
        // Object 1 reads player_object_01_wheel. Example: player_object 1 with
        // player_object_01_wheel 4 fails the tests for 1 to 3, matches 4 and assigns wheel_04; the
        // tests for 5 to 10 are still evaluated but fail.
        if (Controller.player_object == 1)
        {
            // These are separate ifs, not else-ifs, so every test is evaluated. The compared index
            // is not written anywhere in this method, so no more than one of them can pass.
            if (Controller.player_object_01_wheel == 1)
            {
                // Renderer.material gives this renderer its own material instance, so the new
                // texture shows only on this object and not on others that share the same material
                // asset. GetComponent expects a Renderer on the same GameObject as this script.
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            // The index and the field suffix always match, 2 to wheel_02 and so on. The order of
            // the slots filled in the Inspector therefore sets which texture each index value
            // shows.
            if (Controller.player_object_01_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_01_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_01_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_01_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_01_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_01_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_01_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_01_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_01_wheel == 10)
            {
                // Index 10 is the highest value handled. An index of 0, a negative number, or 11
                // and above matches none of these tests, so the renderer keeps its texture; at
                // start that is the one the material already had.
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 2 uses the same ten textures but reads player_object_02_wheel. Example:
        // player_object 2 with player_object_02_wheel 9 assigns wheel_09. player_object_01_wheel
        // is not read at all in this case, whatever it holds.
        if (Controller.player_object == 2)
        {
            if (Controller.player_object_02_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_02_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_02_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_02_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_02_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_02_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_02_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_02_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_02_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_02_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 3 reads player_object_03_wheel. All ten objects share this component's ten
        // texture slots, so object 3 with index 2 and object 7 with index 2 both show wheel_02.
        // Only the index that is read differs.
        if (Controller.player_object == 3)
        {
            if (Controller.player_object_03_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_03_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_03_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_03_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_03_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_03_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_03_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_03_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_03_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_03_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 4 reads player_object_04_wheel. For example, an index of 6 fails the tests for 1
        // to 5 and assigns wheel_06.
        if (Controller.player_object == 4)
        {
            if (Controller.player_object_04_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_04_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_04_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_04_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_04_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_04_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_04_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_04_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_04_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_04_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 5 reads player_object_05_wheel. If player_object is 5 but that index is 0, no
        // inner test passes and the texture stays as it was. The blocks for the other objects are
        // not consulted as a fallback.
        if (Controller.player_object == 5)
        {
            if (Controller.player_object_05_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_05_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_05_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_05_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_05_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_05_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_05_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_05_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_05_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_05_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 6 reads player_object_06_wheel. With an index of 10, only the last inner test
        // passes and wheel_10 is assigned.
        if (Controller.player_object == 6)
        {
            if (Controller.player_object_06_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_06_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_06_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_06_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_06_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_06_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_06_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_06_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_06_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_06_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 7 reads player_object_07_wheel. By this point the blocks for objects 1 to 6 have
        // been skipped, because their outer tests compared player_object with other constants.
        if (Controller.player_object == 7)
        {
            if (Controller.player_object_07_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_07_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_07_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_07_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_07_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_07_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_07_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_07_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_07_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_07_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 8 reads player_object_08_wheel. An index of 1 matches the first test and assigns
        // wheel_01; the remaining nine tests are still evaluated and fail.
        if (Controller.player_object == 8)
        {
            if (Controller.player_object_08_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_08_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_08_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_08_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_08_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_08_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_08_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_08_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_08_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_08_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 9 reads player_object_09_wheel and uses the same index-to-texture mapping as
        // every other block.
        if (Controller.player_object == 9)
        {
            if (Controller.player_object_09_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_09_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_09_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_09_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_09_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_09_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_09_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_09_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_09_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_09_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }

        // Object 10 is the last case. If player_object is 0 or above 10, none of the ten blocks
        // runs, Start assigns nothing, and the material keeps its original texture.
        if (Controller.player_object == 10)
        {
            if (Controller.player_object_10_wheel == 1)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_01;
            }

            if (Controller.player_object_10_wheel == 2)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_02;
            }

            if (Controller.player_object_10_wheel == 3)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_03;
            }

            if (Controller.player_object_10_wheel == 4)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_04;
            }

            if (Controller.player_object_10_wheel == 5)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_05;
            }

            if (Controller.player_object_10_wheel == 6)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_06;
            }

            if (Controller.player_object_10_wheel == 7)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_07;
            }

            if (Controller.player_object_10_wheel == 8)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_08;
            }

            if (Controller.player_object_10_wheel == 9)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_09;
            }

            if (Controller.player_object_10_wheel == 10)
            {
                GetComponent<Renderer>().material.mainTexture = wheel_10;
            }
        }
    }

    /// <summary>
    /// Unity calls this once per frame while the component is enabled. It repeats Start's lookup
    /// only while Controller.can_play is false, so a change to player_object or to any per-object
    /// index shows on the next frame. When can_play becomes true, the last texture applied stays.
    /// If can_play turns false again, the per-frame lookup starts again.
    /// </summary>
    public virtual void Update()
    {
        // While can_play is false, the matching texture is reassigned and GetComponent is looked
        // up every frame, even if nothing has changed. The table below must stay identical to the
        // one in Start; otherwise the texture would depend on which method applied it last.
        if (!Controller.can_play)
        {
            // Object 1 reads player_object_01_wheel, as in Start. Example: if that index changes
            // from 3 to 8 while play is off, the next frame fails the test for 3, matches 8 and
            // switches the renderer to wheel_08.
            if (Controller.player_object == 1)
            {
                // The inner tests do not guard against the current texture already being the
                // chosen one. A matching index causes the same assignment again on every frame
                // that can_play stays false.
                if (Controller.player_object_01_wheel == 1)
                {
                    // This assignment uses the renderer's own material instance, as in Start.
                    // Repeated calls keep working on that same instance and do not create new
                    // ones.
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_01_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_01_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_01_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_01_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_01_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_01_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_01_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_01_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_01_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 2 reads player_object_02_wheel each frame. If player_object itself changes
            // from 1 to 2 while play is off, the next frame skips the block for object 1 and
            // applies the texture for object 2's index.
            if (Controller.player_object == 2)
            {
                if (Controller.player_object_02_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_02_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_02_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_02_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_02_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_02_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_02_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_02_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_02_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_02_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 3 reads player_object_03_wheel. Example: player_object 3 with
            // player_object_03_wheel 5 assigns wheel_05 on every frame until can_play becomes
            // true.
            if (Controller.player_object == 3)
            {
                if (Controller.player_object_03_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_03_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_03_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_03_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_03_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_03_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_03_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_03_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_03_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_03_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 4 reads player_object_04_wheel. If the index moves out of range, say to 11,
            // nothing is assigned from then on, and the renderer keeps the last valid texture
            // instead of reverting.
            if (Controller.player_object == 4)
            {
                if (Controller.player_object_04_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_04_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_04_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_04_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_04_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_04_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_04_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_04_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_04_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_04_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 5 reads player_object_05_wheel. An index of 7 assigns wheel_07; changes to
            // the other objects' indices have no effect while player_object is 5.
            if (Controller.player_object == 5)
            {
                if (Controller.player_object_05_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_05_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_05_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_05_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_05_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_05_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_05_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_05_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_05_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_05_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 6 reads player_object_06_wheel, with the same mapping of 1 to 10 onto
            // wheel_01 to wheel_10.
            if (Controller.player_object == 6)
            {
                if (Controller.player_object_06_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_06_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_06_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_06_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_06_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_06_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_06_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_06_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_06_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_06_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 7 reads player_object_07_wheel. Example: an index of 3 gives wheel_03, the
            // same result Start would produce for these values.
            if (Controller.player_object == 7)
            {
                if (Controller.player_object_07_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_07_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_07_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_07_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_07_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_07_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_07_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_07_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_07_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_07_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 8 reads player_object_08_wheel. An index of 10 passes only the final inner
            // test and assigns wheel_10.
            if (Controller.player_object == 8)
            {
                if (Controller.player_object_08_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_08_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_08_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_08_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_08_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_08_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_08_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_08_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_08_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_08_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 9 reads player_object_09_wheel. An index of 0 passes no inner test, so the
            // frame makes no change.
            if (Controller.player_object == 9)
            {
                if (Controller.player_object_09_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_09_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_09_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_09_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_09_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_09_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_09_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_09_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_09_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_09_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }

            // Object 10 reads player_object_10_wheel and is the last case checked each frame. A
            // player_object value outside 1 to 10 skips every block, so the frame leaves the
            // texture untouched.
            if (Controller.player_object == 10)
            {
                if (Controller.player_object_10_wheel == 1)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_01;
                }

                if (Controller.player_object_10_wheel == 2)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_02;
                }

                if (Controller.player_object_10_wheel == 3)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_03;
                }

                if (Controller.player_object_10_wheel == 4)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_04;
                }

                if (Controller.player_object_10_wheel == 5)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_05;
                }

                if (Controller.player_object_10_wheel == 6)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_06;
                }

                if (Controller.player_object_10_wheel == 7)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_07;
                }

                if (Controller.player_object_10_wheel == 8)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_08;
                }

                if (Controller.player_object_10_wheel == 9)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_09;
                }

                if (Controller.player_object_10_wheel == 10)
                {
                    GetComponent<Renderer>().material.mainTexture = wheel_10;
                }
            }
        }
    }

    /// <summary>
    /// Texture shown for wheel index 1. A slot left unassigned is null, and choosing its index
    /// assigns that null as the material's main texture.
    /// </summary>
    public Texture wheel_01;

    /// <summary>
    /// Texture for wheel index 2. Each of these slots is shared by all ten objects, and the slots
    /// are never changed by this class.
    /// </summary>
    public Texture wheel_02;

    public Texture wheel_03;

    public Texture wheel_04;

    public Texture wheel_05;

    public Texture wheel_06;

    public Texture wheel_07;

    public Texture wheel_08;

    public Texture wheel_09;

    /// <summary>
    /// Texture for wheel index 10, the highest index the lookups in Start and Update handle.
    /// </summary>
    public Texture wheel_10;
}
