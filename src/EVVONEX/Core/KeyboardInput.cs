/*
 * Keyboard driver for the player's actions that forwards to PlayerIToAController each time Update
 * is called. Number keys 1 to 8 press and release action buttons 0 to 7. W, S, A and D are tracked
 * as four direction states, and the held key that was pressed most recently becomes a joystick
 * direction. Tab, T and Y trigger scene and player transform commands, and the static canInput
 * flag gates all of it. GetLuaMemery separately finds the two newest files beside the project data
 * folder whose names start with LuaMemRefInfo.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace EVVONEX.Core
{
    public class KeyboardInput
    {
        /// <summary>
        /// Static, so one switch affects every instance; while it is false, Update returns at once
        /// and leaves key states and lastMoveDir frozen at their last values.
        /// </summary>
        public static bool canInput = true;

        enum EMoveDir : byte
        {
            None,
            Forward,
            Back,
            Left,
            Right,
        }
        /// <summary>
        /// Direction handled on the previous Update, used to tell the first frame of a direction
        /// from the frames after it.
        /// </summary>
        EMoveDir lastMoveDir = EMoveDir.None;

        public KeyboardInput()
        {
            // The order matters: Update writes W, S, A and D into slots 0 to 3, and GetDir breaks
            // ties by slot index.
            keyBoardStateArray = new KeyboardDirState[4] { 
                new KeyboardDirState(EMoveDir.Forward),
                new KeyboardDirState(EMoveDir.Back),
                new KeyboardDirState(EMoveDir.Left),
                new KeyboardDirState(EMoveDir.Right)
            };
        }

        /// <summary>
        /// State of one direction key: whether it is held, and when the current hold began.
        /// </summary>
        private class KeyboardDirState
        {
            EMoveDir moveDir;
            bool isActive = false;
            float activeTime = 0f;
            public KeyboardDirState(EMoveDir dir)
            {
                moveDir = dir;
            }
            public void Press()
            {
                // The time is taken only on the press that starts a hold, so holding a key keeps
                // its original start time instead of refreshing it every frame.
                if (!isActive)
                {
					activeTime = UnityEngine.Time.time;
                }
                isActive = true;
            }
            public void NoPress()
            {
                isActive = false;
            }

            public bool IsActive
            {
                get { return isActive; }
            }
            public float ActiveTime
            {
                get { return activeTime; }
            }
            public EMoveDir DirType
            {
                get { return moveDir; }
            }

        }
        KeyboardDirState[] keyBoardStateArray;
        int refCount = 0;


        public void Update()
        {
            if (!canInput)
                return;
            // Each number key N maps to button index N-1: key-down sends PressButtonDown and
            // key-up sends ReleaseButtonUp, so one press-hold-release gives one of each.
            if (UnityEngine.Input.GetKeyDown("1"))
            {
                PlayerIToAController.Instance.PressButtonDown(0);
            }
            if (UnityEngine.Input.GetKeyUp("1"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(0);
            }

            if (UnityEngine.Input.GetKeyDown("2"))
            {
                PlayerIToAController.Instance.PressButtonDown(1);
            }
            if (UnityEngine.Input.GetKeyUp("2"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(1);
            }

            if (UnityEngine.Input.GetKeyDown("3"))
            {
                PlayerIToAController.Instance.PressButtonDown(2);
            }
            if (UnityEngine.Input.GetKeyUp("3"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(2);
            }

            if (UnityEngine.Input.GetKeyDown("4"))
            {
                PlayerIToAController.Instance.PressButtonDown(3);
            }
            if (UnityEngine.Input.GetKeyUp("4"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(3);
            }



            if (UnityEngine.Input.GetKeyDown("5"))
            {
                PlayerIToAController.Instance.PressButtonDown(4);
            }
            if (UnityEngine.Input.GetKeyUp("5"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(4);
            }

            if (UnityEngine.Input.GetKeyDown("6"))
            {
                PlayerIToAController.Instance.PressButtonDown(5);
            }
            if (UnityEngine.Input.GetKeyUp("6"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(5);
            }

            if (UnityEngine.Input.GetKeyDown("7"))
            {
                PlayerIToAController.Instance.PressButtonDown(6);
            }
            if (UnityEngine.Input.GetKeyUp("7"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(6);
            }

            if (UnityEngine.Input.GetKeyDown("8"))
            {
                PlayerIToAController.Instance.PressButtonDown(7);
            }
            if (UnityEngine.Input.GetKeyUp("8"))
            {
                PlayerIToAController.Instance.ReleaseButtonUp(7);
            }

            // Held state is refreshed for all four keys every frame, so a released key is cleared
            // before GetDir runs.
            if (UnityEngine.Input.GetKey("w"))
            {
                keyBoardStateArray[0].Press();
            }
            else
            {
                keyBoardStateArray[0].NoPress();
            }
            if (UnityEngine.Input.GetKey("s"))
            {
                keyBoardStateArray[1].Press();
            }
            else
            {
                keyBoardStateArray[1].NoPress();
            }
            if (UnityEngine.Input.GetKey("a"))
            {
                keyBoardStateArray[2].Press();
            }
            else
            {
                keyBoardStateArray[2].NoPress();
            }
            if (UnityEngine.Input.GetKey("d"))
            {
                keyBoardStateArray[3].Press();
            }
            else
            {
                keyBoardStateArray[3].NoPress();
            }

            EMoveDir curMoveDir = GetDir();

            // A new direction sends only PressJoystrick on its first frame, whether it comes from
            // None or straight from another direction. MoveJoystrick with the unit vector follows
            // on each later frame while the direction stays the same; for example, pressing W
            // gives PressJoystrick, then (0, 1) on each following frame.
            switch (curMoveDir)
            {
                case EMoveDir.Forward:
                    {
                        if (lastMoveDir == curMoveDir)
                        {
                            PlayerIToAController.Instance.MoveJoystrick(new Vector2(0, 1.0f));

                        }
                        else
                        {
                            PlayerIToAController.Instance.PressJoystrick();
                        }
                    }
                    break;
                case EMoveDir.Back:
                    {
                        if (lastMoveDir == curMoveDir)
                        {
                            PlayerIToAController.Instance.MoveJoystrick(new Vector2(0, -1.0f));

                        }
                        else
                        {
                            PlayerIToAController.Instance.PressJoystrick();
                        }
                    }
                    break;
                case EMoveDir.Left:
                    {
                        if (lastMoveDir == curMoveDir)
                        {
                            PlayerIToAController.Instance.MoveJoystrick(new Vector2(-1, 0));

                        }
                        else
                        {
                            PlayerIToAController.Instance.PressJoystrick();
                        }
                    }
                    break;
                case EMoveDir.Right:
                    {
                        if (lastMoveDir == curMoveDir)
                        {
                            PlayerIToAController.Instance.MoveJoystrick(new Vector2(1.0f, 0));

                        }
                        else
                        {
                            PlayerIToAController.Instance.PressJoystrick();
                        }
                    }
                    break;
                // ReleaseJoystrick is sent once, on the first frame with no direction key held;
                // switching from one direction to another does not send it.
                case EMoveDir.None:
                    if (lastMoveDir != curMoveDir)
                        PlayerIToAController.Instance.ReleaseJoystrick();
                    break;

            }
            lastMoveDir = curMoveDir;


            if (UnityEngine.Input.GetKeyDown("tab"))
            {
                LevelManager.Instance.ReEnterLoginScene();
            }

            // T starts a transform with the fixed id 5001 and Y calls TransBack; both do nothing
            // when ActorManager has no player.
            if (UnityEngine.Input.GetKeyDown("t"))
            {
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    player.StartTrans(5001);
                }
            }

            if (UnityEngine.Input.GetKeyDown("y"))
            {
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    player.TransBack();
                }
            }
        }

        /// <summary>
        /// Returns the file names, without directory, of the two most recently created files in the
        /// folder above Application.dataPath whose names (without extension) start with
        /// LuaMemRefInfo, older one first. Returns null when fewer than two such files exist.
        /// </summary>
        string[] GetLuaMemery()
        { 
            // Only this directory is searched, not its subfolders.
            string fileDir = Application.dataPath + "/../";

            List<string> files = new List<string>();
            foreach (string file in System.IO.Directory.GetFiles(fileDir))
            {

                string prefix = System.IO.Path.GetFileNameWithoutExtension(file);
                if (prefix.StartsWith("LuaMemRefInfo"))
                    files.Add(file);
            }

            long lastFileTime = 0;
            long lastFileTime2 = 0;
            string lastFile = null;
            string lastFile2 = null;
            for (int i = 0; i < files.Count; i++)
            {
                string f = files[i];
                FileInfo fileInfo = new FileInfo(f);
                var dateTime = fileInfo.CreationTime;

                // Keeps a running top two by creation time, where a newer file pushes the current
                // newest down to second place. Example with times 10, 30, 20: after 10, newest=10;
                // 30 makes newest=30 and second=10; 20 fails the first test but beats 10, so
                // second=20.
                if (fileInfo.CreationTime.ToFileTime() > lastFileTime)
                {
                    lastFileTime2 = lastFileTime;
                    lastFile2 = lastFile;
                    lastFileTime = fileInfo.CreationTime.ToFileTime();
                    lastFile = System.IO.Path.GetFileName(f);
                }
                else if (fileInfo.CreationTime.ToFileTime() > lastFileTime2)
                {
                    lastFileTime2 = fileInfo.CreationTime.ToFileTime();
                    lastFile2 = System.IO.Path.GetFileName(f);
                }
            }

            if (!string.IsNullOrEmpty(lastFile) && !string.IsNullOrEmpty(lastFile2))
            {
                string[] result = new string[] { lastFile2, lastFile, };

                return result;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Picks the held key whose current hold started latest, and &gt;= means a later slot wins
        /// a tie, so W and D pressed in the same frame give Right. Example: with W held since 1.0 s
        /// and A pressed at 2.5 s, the result is Left; releasing A falls back to Forward.
        /// </summary>
        private EMoveDir GetDir()
        {
            float lastActiveTime = 0.0f;
            int lastActiveIndex = -1;
            for (int i = 0; i < keyBoardStateArray.Length; i++)
            {
                var dir = keyBoardStateArray[i];
                if (dir.IsActive)
                {
                    if (dir.ActiveTime >= lastActiveTime)
                    {
                        lastActiveIndex = i;
                        lastActiveTime = dir.ActiveTime;
                    }
                }
            }
            if (lastActiveIndex > -1)
            {
                return keyBoardStateArray[lastActiveIndex].DirType;
            }
            else
            {
                return EMoveDir.None;
            }




        }
    }
}
