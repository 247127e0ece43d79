/*
 * Hands out actor ids from fixed numeric pools, one pool per kind of actor, using static counters
 * shared by every caller. Each pool starts 500 above the previous one, from 10000 for NPCs up to
 * 15000 for babies. Each getter returns its counter and then advances it. Every getter except
 * GetBabyID wraps back to its pool start when the counter reaches the next pool's start, so ids
 * repeat after 500 calls.
 */
namespace EVVONEX.Core
{
    public class ActorUIDCreator
    {
        /// <summary>
        /// Static initializers run in textual order, so each range may only build on one declared
        /// above it; moving a line below one it reads would make that read see 0. The resulting
        /// starts are 10000, 10500, 11000, 11500, 12000, 12500, 13000, 13500, 14000, 14500 and
        /// 15000.
        /// </summary>
        private static uint NPCIDRange = 10000;
        private static uint FollowerIDRange = NPCIDRange + 500;
        private static uint PetIDRange = FollowerIDRange + 500;
        private static uint MountIDRange = PetIDRange + 500;
        private static uint WingIDRange = MountIDRange + 500;
        private static uint StoryActorIDRange = WingIDRange + 500;
        private static uint CountDownActorIDRange = StoryActorIDRange + 500;
        private static uint ClientRobotActorIDRange = CountDownActorIDRange + 500;
        private static uint EscortActorIDRange = ClientRobotActorIDRange + 500;
        public static uint StoneIDRange = EscortActorIDRange + 500;
        private static uint BabyIDRange = StoneIDRange + 500;

        /// <summary>
        /// Each counter holds the next id its getter will return, and it starts at its pool's first
        /// value.
        /// </summary>
        private static uint currentNPCID = NPCIDRange;
        private static uint currentFollowerID = FollowerIDRange;
        private static uint currentPetID = PetIDRange;
        private static uint currentMountID = MountIDRange;
        private static uint currentWingID = WingIDRange;
        private static uint currentStoryActorID = StoryActorIDRange;
        private static uint currentCountDownActorID = CountDownActorIDRange;
        private static uint clientRobotActorIDRange = ClientRobotActorIDRange;
        private static uint currentEscortID = EscortActorIDRange;
        private static uint currentStoneID = StoneIDRange;
        private static uint currentBabyID = BabyIDRange;

        /// <summary>
        /// Returns 10000 on the first call, then 10001 and so on; after 10499 is returned the
        /// counter equals FollowerIDRange and is reset, so the next call yields 10000 again.
        /// </summary>
        public static uint GetNPCID()
        {
            uint id = currentNPCID;
            currentNPCID++;
            if (currentNPCID == FollowerIDRange)
                currentNPCID = NPCIDRange;
            return id;
        }

        public static uint GetFollowerID()
        {
            uint id = currentFollowerID;
            currentFollowerID++;
            if (currentFollowerID == PetIDRange)
                currentFollowerID = FollowerIDRange;
            return id;
        }

        public static uint GetPetID()
        {
            uint id = currentPetID;
            currentPetID++;
            if (currentPetID == MountIDRange)
                currentPetID = PetIDRange;
            return id;
        }

        public static uint GetMountID()
        {
            uint id = currentMountID;
            currentMountID++;
            if (currentMountID == WingIDRange)
                currentMountID = MountIDRange;
            return id;
        }

        public static uint GetWingID()
        {
            uint id = currentWingID;
            currentWingID++;
            if (currentWingID == StoryActorIDRange)
                currentWingID = WingIDRange;
            return id;
        }

        public static uint GetStoryActorID()
        {
            uint id = currentStoryActorID;
            currentStoryActorID++;
            if (currentStoryActorID == CountDownActorIDRange)
                currentStoryActorID = StoryActorIDRange;
            return id;
        }

        public static uint GetCountDownActorID()
        {
            uint id = currentCountDownActorID;
            currentCountDownActorID++;
            if (currentCountDownActorID == ClientRobotActorIDRange)
                currentCountDownActorID = CountDownActorIDRange;
            return id;
        }

        public static uint GetClientRobotActorID()
        {
            uint id = clientRobotActorIDRange;
            clientRobotActorIDRange++;
            if (clientRobotActorIDRange == EscortActorIDRange)
                clientRobotActorIDRange = ClientRobotActorIDRange;
            return id;
        }
        public static uint GetEscortID()
        {
            uint id = currentEscortID;
            currentEscortID++;
            if (currentEscortID == StoneIDRange)
                currentEscortID = EscortActorIDRange;
            return id;
        }

        public static uint GetStoneID()
        {
            uint id = currentStoneID;
            currentStoneID++;
            if (currentStoneID == BabyIDRange)
                currentStoneID = StoneIDRange;
            return id;
        }

        /// <summary>
        /// Unlike the other getters there is no range check here, so baby ids keep counting upward
        /// from 15000.
        /// </summary>
        public static uint GetBabyID()
        {
            uint id = currentBabyID;
            currentBabyID++;
            return id;
        }
    }
}
