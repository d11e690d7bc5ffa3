/*
 * Lists training types as cards in a RecyclerView and opens TrainingItemsActivity with the tapped
 * type's TypeId. OnCreateView inflates the list layout. SetUpRecyclerView then attaches a linear
 * layout manager, an adapter over TrainingTypes and the click hook. The adapter and the click
 * handler share the same list object, so positions line up.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MusicalEarTrainer.Extensions;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Views.Activities;

namespace MusicalEarTrainer.Views.Fragments
{
    /// <summary>
    /// Base for the card lists. Subclasses set TrainingTypes in OnCreate, before OnCreateView
    /// uses it.
    /// </summary>
    public class TrainingTypeFragment : Fragment
    {
        /// <summary>
        /// Filled by subclasses. If it is still null, the adapter's ItemCount throws.
        /// </summary>
        protected List<ViewTrainingType> TrainingTypes;
        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The layout root must be a RecyclerView. Otherwise the as cast yields null and
            // SetUpRecyclerView throws.
            var rv = inflater.Inflate(Resource.Layout.recyclerview_trainingtype, container, false) as RecyclerView;
            SetUpRecyclerView(rv);
            return rv;
        }

        protected virtual void SetUpRecyclerView(RecyclerView recyclerView)
        {
            recyclerView.SetLayoutManager(new LinearLayoutManager(recyclerView.Context));
            recyclerView.SetAdapter(new CardRecyclerViewAdapter(recyclerView.Context, TrainingTypes));
            recyclerView.SetItemClickListener((rv, position, view) =>
            {
                var context = view.Context;
                var intent = new Intent(context, typeof(TrainingItemsActivity));
                // The click position indexes TrainingTypes directly, because the adapter shows
                // that same list in the same order.
                intent.PutExtra("TypeId", TrainingTypes[position].TypeId);
                context.StartActivity(intent);
            });
        }

        public class CardRecyclerViewAdapter : RecyclerView.Adapter
        {
            private int _background;
            private List<ViewTrainingType> _cards;
            private readonly TypedValue _typedValue = new TypedValue();

            public CardRecyclerViewAdapter(Context context, List<ViewTrainingType> items)
            {
                // Resolves the theme's selectableItemBackground once, following references, so
                // every card reuses the resource id for touch feedback.
                context.Theme.ResolveAttribute(Resource.Attribute.selectableItemBackground, _typedValue, true);
                _background = _typedValue.ResourceId;
                _cards = items;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                View view = LayoutInflater.From(parent.Context)
                    .Inflate(Resource.Layout.cardviewitem_trainingtype, parent, false);
                view.SetBackgroundResource(_background);
                return new SimpleViewHolder(view);
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // Holders only come from OnCreateViewHolder, so this cast always finds a
                // SimpleViewHolder.
                var simpleHolder = holder as SimpleViewHolder;
                simpleHolder.Title.Text = _cards[position].Title;
                simpleHolder.Description.Text = _cards[position].Description;
            }

            /// <summary>
            /// Counts the same list the click handler indexes.
            /// </summary>
            public override int ItemCount => _cards.Count;
        }

        public class SimpleViewHolder : RecyclerView.ViewHolder
        {
            public readonly View View;
            public readonly TextView Title;
            public readonly TextView Description;

            /// <summary>
            /// Finds the two text views once per holder, so binding does not search the view tree
            /// again.
            /// </summary>
            public SimpleViewHolder(View view) : base(view)
            {
                View = view;
                Title = view.FindViewById<TextView>(Resource.Id.trainingType_title);
                Description = view.FindViewById<TextView>(Resource.Id.trainingType_description);
            }
        }
    }
}
