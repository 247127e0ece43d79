/*
 * Holds the resource stacks for effect names of one length in a fixed array of 512 slots, filled
 * in creation order and searched linearly by name. Removing a stack empties it and marks it
 * inactive but leaves it in the array, so a later lookup still finds it and the manager can
 * reactivate it.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    //特效资源容器,存储储存已经激活过的资源
    public class EffectResContainer
    {
        //名称的长度为索引的容器
        private int length;
        private EffectResStack[] stackTypes;
        private int curIndex;
        public EffectResContainer(int length)
        {
            this.length = length;
            curIndex = 0;
            stackTypes = new EffectResStack[512];//fx库数量一般不多
        }

        //创建fx对应的栈
        public EffectResStack CreateFxStack(string fxName)
        {
            // No duplicate check is made here; callers look the name up first.
            EffectResStack stack = new EffectResStack(fxName);
            stackTypes[curIndex] = stack;
            curIndex++;
            return stack;
        }

        public void RemoveStack(string fxName)
        {
            EffectResStack stack = GetStackByName(fxName);
            if (stack != null)
            {
                stack.DestroyAllStackIns();
                stack.DestroyAB();
                stack.SetActive(false);
            }
        }

        public EffectResStack GetStackByName(string fxName)
        {
            if (curIndex == 0)
            {
                return null;
            }
            EffectResStack result = null;
            for (int i = 0; i < curIndex; i++)
            {
                EffectResStack eResStack = stackTypes[i];
                if (eResStack.IsThis(fxName))
                {
                    result = eResStack;
                    break;
                }
            }
            return result;
        }

        public void Destroy()
        {
            for (int i = 0; i < curIndex; i++)
            {
                EffectResStack eResStack = stackTypes[i];
                eResStack.DestroyAllStackIns();
                eResStack.DestroyAB();
                eResStack.SetActive(false);
            }
            // Resetting curIndex hides every stack from GetStackByName; old slots are overwritten
            // by later CreateFxStack calls.
            curIndex = 0;
        }
    }
}
