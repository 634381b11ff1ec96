// Stand-in for the store server's own logic: the database access and the cart and pricing rules
// that its SOAP services (Services.cs) and its customization page (Customize.cs) share.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using Npgsql;

namespace StoreServer
{
    public static class Store
    {
        static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["store"].ConnectionString;

        static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] args)
        {
            var cmd = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs sql with its values as @p0, @p1, ... and maps each row.</summary>
        public static List<T> Query<T>(string sql, Func<IDataRecord, T> map, params object[] args)
        {
            var list = new List<T>();
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (var reader = Command(connection, sql, args).ExecuteReader())
                    while (reader.Read()) list.Add(map(reader));
            }
            return list;
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                var value = Command(connection, sql, args).ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                return Command(connection, sql, args).ExecuteNonQuery();
            }
        }

        public static T Get<T>(this IDataRecord r, string column)
        {
            var value = r[column];
            return value == DBNull.Value ? default(T) : (T)value;
        }

        /// <summary>The user's open cart in the store, a new one when there is none.</summary>
        public static int CartId(int storeId, int userId)
        {
            var id = Scalar("SELECT \"OrderID\" FROM \"Orders\" WHERE \"StoreID\" = @p0 AND \"UserID\" = @p1 AND \"IsCart\" ORDER BY \"OrderID\" DESC LIMIT 1", storeId, userId);
            if (id != null) return (int)id;
            return (int)Scalar("INSERT INTO \"Orders\" (\"StoreID\", \"UserID\") VALUES (@p0, @p1) RETURNING \"OrderID\"", storeId, userId);
        }

        /// <summary>A new draft order product; a product with proofs gets its proof made at once.</summary>
        public static int CreateOrderProduct(int productId, int orderId)
        {
            var id = (int)Scalar("INSERT INTO \"OrderProduct\" (\"OrderID\", \"ProductID\") VALUES (@p0, @p1) RETURNING \"OrderProductID\"", orderId, productId);
            Execute("INSERT INTO \"Proof\" (\"OrderProductID\", \"UProduceProofJobID\", \"IsProofSuccessful\", \"FileExtension\", \"PageFiles\") " +
                    "SELECT @p0, CASE WHEN d.\"DocTypeID\" = 1 THEN @p0 ELSE 0 END, true, '.png', p.\"ProofFiles\" FROM \"Product\" p " +
                    "JOIN \"Doc\" d ON d.\"ProductID\" = p.\"ProductID\" WHERE p.\"ProductID\" = @p1 AND p.\"EnableProofGeneration\"", id, productId);
            return id;
        }

        /// <summary>Puts the quantity on the order product, in the cart, and prices it.</summary>
        public static void SetQuantity(int orderProductId, int quantity)
        {
            Execute("UPDATE \"OrderProduct\" SET \"QuantityPerRecipient\" = @p1, \"IsDraft\" = false WHERE \"OrderProductID\" = @p0", orderProductId, quantity);
            Recalculate(orderProductId);
        }

        /// <summary>
        /// Unit price from the highest price step the quantity reaches, else the product's unit
        /// price; subtotal = unit price x quantity x recipients.
        /// </summary>
        public static void Recalculate(int orderProductId)
        {
            Execute("UPDATE \"OrderProduct\" op SET \"ProductUnitPrice\" = u.price, \"ProductPriceSubtotal\" = u.price * op.\"QuantityPerRecipient\" * op.\"NumRecipients\" " +
                    "FROM (SELECT o.\"OrderProductID\" AS id, COALESCE((SELECT s.\"UnitPrice\" FROM \"PricingModelPriceStep\" s WHERE s.\"ProductId\" = o.\"ProductID\" " +
                    "AND s.\"FromValue\" <= o.\"QuantityPerRecipient\" ORDER BY s.\"FromValue\" DESC LIMIT 1), p.\"UnitPrice\") AS price " +
                    "FROM \"OrderProduct\" o JOIN \"Product\" p ON p.\"ProductID\" = o.\"ProductID\" WHERE o.\"OrderProductID\" = @p0) u WHERE op.\"OrderProductID\" = u.id", orderProductId);
        }

        public static byte[] Image(string file)
        {
            return File.ReadAllBytes(Path.Combine(HttpRuntime.AppDomainAppPath, "Images", file));
        }
    }
}
