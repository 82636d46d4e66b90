/*
 * Describes which attributes of a TransactionInfo make up a statistics key. A grouping is a list
 * of Category values kept in ascending numeric order without duplicates. NONE is never stored, so
 * the NONE grouping and the one parsed from "*" are both empty. parse builds a grouping from
 * delimiter-separated names, ToString writes it back in lower case, and createKey joins the
 * matching values of one transaction in the same order.
 */
namespace com.daltenor.artes.imon.statistic.group {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CategoryGrouping {
        public static readonly CategoryGrouping INTERFACE = new CategoryGrouping(Category.INTERFACE);
        public static readonly CategoryGrouping METHOD = new CategoryGrouping(Category.METHOD);
        public static readonly CategoryGrouping COMPLETION = new CategoryGrouping(Category.COMPLETION);
        public static readonly CategoryGrouping DIRECTION = new CategoryGrouping(Category.DIRECTION);
        public static readonly CategoryGrouping REMOTEHOST = new CategoryGrouping(Category.REMOTEHOST);
        public static readonly CategoryGrouping REMOTEPORT = new CategoryGrouping(Category.REMOTEPORT);
        public static readonly CategoryGrouping CONTEXT = new CategoryGrouping(Category.CONTEXT);
        public static readonly CategoryGrouping NONE = new CategoryGrouping(Category.NONE);
        private System.Collections.Generic.List<Category> list;
        private CategoryGrouping() : this(Category.NONE) {
        }

        private CategoryGrouping(Category category) {
            list = new System.Collections.Generic.List<Category>();
            if (!category.Equals(Category.NONE)) {
                list.Add(category);
            }
        }

        /// <summary>
        /// Tokens are upper-cased before Enum.Parse, so "method" matches METHOD. An unknown or
        /// empty token, as from a doubled delimiter, makes Enum.Parse throw ArgumentException.
        /// </summary>
        public static CategoryGrouping parse(string definition) {
            CategoryGrouping grouping = new CategoryGrouping();
            if (definition == null || definition.Length == 0) {
                throw new System.ArgumentException("Invalid category definition");
            }
            // Each character of the delimiter string acts as a separator on its own.
            string[] tokens = definition.Split(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER.ToCharArray());
            for (int i = 0; i < tokens.Length; i++) {
                string token = tokens[i].ToUpper();
                // "*" stands for no grouping and is allowed only as the sole token; add then
                // ignores the resulting NONE.
                if (token.Equals("*")) {
                    if (tokens.Length > 1) {
                        throw new System.ArgumentException("Invalid category definition");
                    }
                    token = Category.NONE.ToString();
                }
                Category category = (Category)(System.Enum.Parse(typeof(Category), token, false));
                grouping.add(category);
            }
            return grouping;
        }

        public virtual void add(Category category) {
            // NONE is refused once the list has entries and ignored while it is empty, and a
            // repeated category throws.
            if (category.Equals(Category.NONE) && list.Count > 0) {
                throw new System.ArgumentException("NONE category cannot added");
            }
            if (category.Equals(Category.NONE)) {
                return;
            }
            if (contains(category)) {
                throw new System.ArgumentException("Category is added already");
            }
            // Inserts before the first entry with a larger enum value, keeping the list sorted;
            // adding REMOTEPORT then METHOD gives the same list as adding them in reverse order.
            for (int i = 0; i < list.Count; i++) {
                if ((int)(category) < (int)(list[i])) {
                    list.Insert(i, category);
                    return;
                }
            }
            list.Add(category);
        }

        public override int GetHashCode() {
            // Built from ToString, which depends only on the sorted list, so groupings that are
            // Equal hash alike.
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Compares position by position; because both lists are sorted, the order in which
        /// categories were added does not matter.
        /// </summary>
        public override bool Equals(object obj) {
            bool equal = false;
            if (obj is CategoryGrouping) {
                CategoryGrouping grouping = (CategoryGrouping)(obj);
                if (list.Count == grouping.list.Count) {
                    equal = true;
                    for (int i = 0; i < list.Count; i++) {
                        if (!list[i].Equals(grouping.list[i])) {
                            equal = false;
                            break;
                        }
                    }
                }
            }
            return equal;
        }

        public virtual bool contains(Category category) {
            return list.Contains(category);
        }

        public override string ToString() {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            foreach (Category category in list) {
                if (b.Length > 0) {
                    b.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
                }
                b.Append(category.ToString().ToLower());
            }
            return b.ToString();
        }

        /// <summary>
        /// Values appear in the list's order, separated by the delimiter. An empty grouping yields
        /// the empty string, and a METHOD-only grouping yields just the method name.
        /// </summary>
        public virtual string createKey(TransactionInfo info) {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            foreach (Category category in list) {
                if (b.Length > 0) {
                    b.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
                }
                if (category.Equals(Category.NONE)) {
                    b.Append('*');
                } else if (category.Equals(Category.INTERFACE)) {
                    b.Append(info.getInterfaceName());
                } else if (category.Equals(Category.METHOD)) {
                    b.Append(info.getMethodName());
                } else if (category.Equals(Category.COMPLETION)) {
                    b.Append(info.getCompletionType().ToString().ToLower());
                } else if (category.Equals(Category.DIRECTION)) {
                    b.Append(info.getDirection().ToString().ToLower());
                } else if (category.Equals(Category.REMOTEHOST)) {
                    b.Append(info.getRemoteHost());
                } else if (category.Equals(Category.REMOTEPORT)) {
                    b.Append(info.getRemotePort());
                } else if (category.Equals(Category.CONTEXT)) {
                    b.Append(info.getContext());
                }
            }
            return b.ToString();
        }
    }
}
