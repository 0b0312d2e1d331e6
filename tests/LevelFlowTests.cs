using UnityEngine;
using Xunit;

public class LevelFlowTests : SceneTest
{
	// Job 27: each waiting script loads its level; a pause holds engame's 50 seconds.
	[Fact]
	public void LevelsLoadAfterTheirWaitAndAPauseHoldsTheEnd()
	{
		Make<introgame>("intro");
		Make<nivel01>("nivel");
		Make<endgame>("end");
		Make<engame>("engame");
		Make<PauseButton>("pause");
		var exit = Make<nextLevel11>("exit");
		Frames(10);
		Assert.Empty(Engine.Log);
		Frames(1);
		Assert.Equal(new[] { "5.5", "Load level Home", "5.5", "Load level W1_Stage_1.1", "5.5", "Load level Intro" }, Engine.Log);

		Engine.Frame(0.5f, "Jump");
		Frames(200);
		Engine.Frame(0.5f, "Jump");
		Frames(88);
		Assert.DoesNotContain("Load level W1_Stage_end", Engine.Log);
		Frames(1);
		Assert.Equal("W1_Stage_end", Application.loadedLevelName);

		exit.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("rock"));
		Assert.Equal("Load level W1_Stage_end", Engine.Log[^1]);
		exit.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Player", "Player"));
		Assert.Equal("W1_Stage_11", Application.loadedLevelName);
	}
}
