/*
 * Checks XMLDataHelper.Parse, which reads an attribute as the type of its default value, and the
 * selneRoObjectUtility helpers. Those helpers instance resources, find transforms by name, read
 * collider bounds, add children, change layers down a hierarchy and measure distances between
 * bounded objects. Child parents with SetParent(..., false), so a new child keeps its own local
 * transform.
 */
using System.Xml;
using cybeZo;
using cybeZo.Helper;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HelperTests
    {
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        [Fact]
        public void XmlAttributesAreReadAsTheDefaultsType()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Hero HP='12' Name='ash' Speed='3' Elite='true'/>");
            XmlNode n = doc.DocumentElement;
            // The default's type sets the result type: 0 gives int, "" string, 0f float and false
            // bool.
            Assert.Equal(12, XMLDataHelper.Parse(n, "HP", 0));
            Assert.Equal("ash", XMLDataHelper.Parse(n, "Name", ""));
            Assert.Equal(3f, XMLDataHelper.Parse(n, "Speed", 0f));
            Assert.Equal(true, XMLDataHelper.Parse(n, "Elite", false));
            Assert.Equal(5, XMLDataHelper.Parse(n, "Zz", 5));     // missing
            Assert.Equal(7, XMLDataHelper.Parse(n, "Name", 7));   // does not convert
        }

        [Fact]
        public void HeroTreeBoundsFindChildrenAndLayers()
        {
            Host.Reset();
            GameObject hero;
            using (new AssetMode(true))
            {
                // The result is a copy placed at the given position, not the loaded asset itself.
                hero = (GameObject)selneRoObjectUtility.CreatResourceInstance("Pool/Crate", new Vector3(1, 0, 1));
                Assert.NotSame(FS.Load("Pool/Crate"), hero);
            }
            Assert.Equal(new Vector3(1, 0, 1), hero.transform.position);
            hero.name = "Hero";
            CapsuleCollider cap = hero.AddComponent<CapsuleCollider>();
            cap.radius = 0.6f;
            cap.height = 2f;
            GameObject body = Child(hero, "Body");
            GameObject weapon = Child(body, "Weapon_R");
            Child(hero, "Weapon_R");                      // later in child order than the one under Body

            // The Weapon_R under Body wins over the later direct child, so a nested match earlier
            // in child order comes first. The root also matches its own name.
            Assert.Same(weapon.transform, selneRoObjectUtility.FindTransform(hero.transform, "Weapon_R"));
            Assert.Same(hero.transform, selneRoObjectUtility.FindTransform(hero.transform, "Hero"));
            Assert.Null(selneRoObjectUtility.FindTransform(hero.transform, "Head"));

            float h;
            // A capsule reports its radius and its height.
            Assert.Equal(0.6f, selneRoObjectUtility.GetBoundRaidusAndHeight(hero, out h));
            Assert.Equal(2f, h);
            Assert.Equal(2f, selneRoObjectUtility.GetBoundHigh(hero));

            // With no prefab, an empty child is made at the parent's world position.
            GameObject hp = selneRoObjectUtility.selneRoAddChild(body);
            Assert.Same(body.transform, hp.transform.parent);
            Assert.Equal(new Vector3(1, 0, 1), hp.transform.position);
            // "UI" is Unity's built-in layer 5, and the change reaches every descendant.
            selneRoObjectUtility.ChangeLayersRecursively(hero.transform, "UI");
            Assert.Equal(5, hero.layer);
            Assert.Equal(5, weapon.layer);
            Assert.Equal(5, hp.layer);

            var prefab = new GameObject("Bar");
            prefab.layer = 4;
            Child(prefab, "Fill").layer = 1;
            prefab.transform.position = new Vector3(9, 9, 9);
            GameObject bar = selneRoObjectUtility.selneRoAddChild(hp, prefab);
            Assert.NotSame(prefab, bar);
            // The copy moves to the parent's position, not the prefab's 9,9,9.
            Assert.Equal(hp.transform.position, bar.transform.position);
            Assert.Equal(5, bar.layer);                               // takes the parent's layer
            Assert.Equal(1, bar.transform.GetChild(0).gameObject.layer); // children keep theirs
            // With a null parent the new object is left at the scene root.
            Assert.Null(selneRoObjectUtility.selneRoAddChild(null).transform.parent);
        }

        [Fact]
        public void BoundFallbacksAndDistances()
        {
            Host.Reset();
            using (new AssetMode(false))
            {
                Assert.Null(selneRoObjectUtility.CreatResourceInstance("Pool/Nothing"));
            }
            // With no collider the radius falls back to 0.5. A sphere gives its radius and a
            // height of 0.
            Assert.Equal(0.5f, selneRoObjectUtility.GetBoundRaidus(new GameObject("none")));
            var ball = new GameObject("ball");
            ball.AddComponent<SphereCollider>().radius = 1.5f;
            float h;
            Assert.Equal(1.5f, selneRoObjectUtility.GetBoundRaidusAndHeight(ball, out h));
            Assert.Equal(0f, h);
            Assert.Equal(0f, selneRoObjectUtility.GetBoundHigh(ball));

            // Centres 5 apart less radii 1 and 1.5 leave 2.5. With radii 3 and 3 the bounds
            // overlap (5 − 6 = −1), and the result is held at 0.
            Assert.Equal(2.5f, selneRoObjectUtility.DistanceWithBound(Vector3.zero, 1, new Vector3(5, 0, 0), 1.5f));
            Assert.Equal(0f, selneRoObjectUtility.DistanceWithBound(Vector3.zero, 3, new Vector3(5, 0, 0), 3));
            // Distance 5 less radii 1 and 1 is 3, which is within scope 3. At z 4.1 the distance
            // is about 5.08, so the gap is about 3.08 and falls outside.
            Assert.True(selneRoObjectUtility.DistanceInScopeWithBound(Vector3.zero, 1, new Vector3(3, 0, 4), 1, 3));
            Assert.False(selneRoObjectUtility.DistanceInScopeWithBound(Vector3.zero, 1, new Vector3(3, 0, 4.1f), 1, 3));
            // The height difference of 10 does not count: the expected 4 is one less than the
            // horizontal distance of 5.
            Assert.Equal(4f, selneRoObjectUtility.Vector3To2DistanceWithBound(new Vector3(0, 10, 0), 0.5f, 1, new Vector3(3, 0, 4), 0.5f, 20));
        }
    }
}
