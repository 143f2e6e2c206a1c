/*
 * Drives a swarm of child transforms in 3D through SwarmController's agent simulation. Start
 * collects the children and offsets each by a random point on a sphere of radius swarmRadius. It
 * then sizes the velocity array and calls Init with the count. GetAgents copies positions and
 * stored velocities into the agent array. SetAgents writes the new velocities back, moves each
 * transform by velocity times frame time and turns it to face its direction of travel.
 */
using UnityEngine;

namespace Swarm
{
    [ExecuteInEditMode]
    public class TransformSwarm : SwarmController 
    {
        public Transform[] transforms;
        private Vector3[] velocities;
        
        protected override int GetAgents(Agent[] agents)
        {
            for (int i = 0; i < transforms.Length; i++)
            {
                agents[i].position = transforms[i].position;
                agents[i].velocity = velocities[i];
            }
            
            return transforms.Length;
        }

        protected override void SetAgents(Agent[] agents, int count)
        {
            for (int i = 0; i < count; i++)
            {
                velocities[i] = agents[i].velocity;
                transforms[i].position += velocities[i] * Time.deltaTime;
                transforms[i].LookAt(transforms[i].position + velocities[i]);
            }
        }

        void Start()
        {
            //Use all children as the swarm's transforms.
            AddChildren();
            velocities = new Vector3[transforms.Length];
            Init(transforms.Length);
        }
        
        [ContextMenu("Add Children")]
        //Collect all child GameObjects
        private void AddChildren()
        {
            transforms = new Transform[transform.childCount];
            for (int i = 0; i < transform.childCount; i++)
            {
                transforms[i] = transform.GetChild(i);
                transforms[i].position += Random.onUnitSphere * swarmRadius;
            }
        }
    }
}
