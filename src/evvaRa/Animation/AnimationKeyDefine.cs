/*
 * Enums shared by animation keys: what a key triggers, and the outcomes of adding or removing a
 * key.
 */
namespace evvaRa.Animation
{
    public class AnimationKeyDefine
    {
        public enum KeyType
        {
            AnimKeyAction = 0,
			AnimKeySkillEffect,
			AnimKeyAudio,
			AnimKeyFX,
			AnimLuaFunc,
			AnimKeyMax,
        };

        public enum AddKeyErrorType
        {
            AddKeyErrorAlreadyExis,
            AddKeyNothingChangeds,
            AddKeySuccess,
        };
    }

}
