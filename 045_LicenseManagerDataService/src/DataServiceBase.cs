/*
 * Reads entities through Entity Framework and copies each one into a new model object, returning
 * the models lazily. Every overload ends in the first GetItems. That method picks a context, runs
 * the query that a delegate builds from it, and yields one filled model per entity. The other
 * overloads build that delegate from LINQ conditions, optional ordering and a row limit, or a raw
 * SQL filter. GetItem asks for at most one row and returns the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService
{
    public abstract partial class DataServiceBase : IDataService
    {
        private TransactionScope transactionScope;
        /// <summary>
        /// When set, GetItems reuses this context and leaves it open. When null, each enumeration
        /// creates its own context and disposes it afterwards.
        /// </summary>
        private LicensesEntities licensesEntities;

        /// <summary>
        /// Called on each enumeration that starts while licensesEntities is null.
        /// </summary>
        public abstract LicensesEntities CreateEntities();

        /// <summary>
        /// As an iterator, this runs nothing until the result is enumerated. The context stays open
        /// until enumeration finishes or the enumerator is disposed.
        /// </summary>
        private IEnumerable<TModel> GetItems<TModel, TEntity>(Func<LicensesEntities, IEnumerable<TEntity>> getEntitiesFunc, Func<TModel> createModelFunc)
            where TModel : class
            where TEntity : class, IReadableEntity<TModel>
        {
            var entities = this.licensesEntities ?? this.CreateEntities();
            try
            {
                var dataItems = getEntitiesFunc(entities);
                foreach (var dataItem in dataItems)
                {
                    var model = createModelFunc();
                    dataItem.CopyToModel(model);
                    yield return model;
                }
            }
            finally
            {
                // Disposes only a context created by this call, never the shared field.
                if (!ReferenceEquals(entities, this.licensesEntities))
                {
                    entities.Dispose();
                }
            }
        }

        /// <summary>
        /// Each where expression is added in turn, so all must hold. Ordering comes before Take, so
        /// takeCount 1 with descOrder true yields the row with the highest key.
        /// </summary>
        private IEnumerable<TModel> GetItems<TModel, TEntity, TPropType>(Func<LicensesEntities, DbSet<TEntity>> getEntitiesFunc, Func<TModel> createModelFunc, IEnumerable<Expression<Func<TEntity, bool>>> whereExpressions, Expression<Func<TEntity, TPropType>> orderByExpression, bool descOrder = false, int? takeCount = null)
            where TModel : class
            where TEntity : class, IReadableEntity<TModel>
        {
            return this.GetItems<TModel, TEntity>(
                getEntitiesFunc: (entities) =>
                {
                    IQueryable<TEntity> query = getEntitiesFunc(entities);
                    foreach (var whereExpression in whereExpressions)
                    {
                        query = query.Where(whereExpression);
                    }
                    // A null orderByExpression leaves the query unsorted, so the order rows come
                    // back in is not defined here.
                    if (orderByExpression != null)
                    {
                        if (descOrder)
                        {
                            query = query.OrderByDescending(orderByExpression);
                        }
                        else
                        {
                            query = query.OrderBy(orderByExpression);
                        }
                    }
                    if (takeCount != null)
                    {
                        query = query.Take((int)takeCount);
                    }
                    return query;
                },
                createModelFunc: createModelFunc);
        }


        private IEnumerable<TModel> GetItems<TModel, TEntity>(Func<LicensesEntities, DbSet<TEntity>> getEntitiesFunc, Func<TModel> createModelFunc, string filter, params Expression<Func<TEntity, bool>>[] whereExpressions)
            where TModel : class
            where TEntity : class, IReadableEntity<TModel>
        {
            return this.GetItems<TModel, TEntity>(
                getEntitiesFunc: (entities) =>
                {
                    // do the query with sql filter, then apply extra filters
                    IQueryable<TEntity> query;
                    var dbSet = getEntitiesFunc(entities);
                    if (string.IsNullOrWhiteSpace(filter))
                    {
                        query = dbSet;
                    }
                    else
                    {
                        // Throws InvalidCastException if the entity's map does not implement
                        // ICanBeFiltered.
                        var entityWithFilter = (ICanBeFiltered<TEntity>)ContextConfiguration.GetEntityMap<TEntity>();
                        var sqlQuery = entityWithFilter.WithWhere(filter);
                        // ToList pulls every row that matches the SQL filter into memory. Any
                        // later where expressions therefore run as LINQ to Objects rather than in
                        // the database.
                        var queryResult = dbSet.SqlQuery(sqlQuery).ToList();
                        query = queryResult.AsQueryable();
                    }

                    // additional filters
                    if (whereExpressions != null)
                    {
                        // These conditions narrow the SQL-filtered rows further; with a blank
                        // filter they run against the database instead.
                        foreach (var whereExpression in whereExpressions)
                        {
                            query = query.Where(whereExpression);
                        }
                    }
                    return query;
                },
                createModelFunc: createModelFunc);
        }

        private IEnumerable<TModel> GetItems<TModel, TEntity>(Func<LicensesEntities, DbSet<TEntity>> getEntitiesFunc, Func<TModel> createModelFunc, params Expression<Func<TEntity, bool>>[] whereExpressions)
            where TModel : class
            where TEntity : class, IReadableEntity<TModel>
        {
            // Object fills the unused ordering type parameter; with no ordering and no limit, only
            // the where expressions apply.
            return this.GetItems<TModel, TEntity, object>(getEntitiesFunc, createModelFunc, whereExpressions, null, false, null);
        }

        private TModel GetItem<TModel, TEntity, TPropType>(Func<LicensesEntities, DbSet<TEntity>> getEntitiesFunc, Func<TModel> createModelFunc, Expression<Func<TEntity, bool>> whereExpression, Expression<Func<TEntity, TPropType>> orderByExpression, bool descOrder = false)
            where TModel : class
            where TEntity : class, IReadableEntity<TModel>
        {
            // Take(1) keeps the query to one row. FirstOrDefault returns null when nothing
            // matches, since TModel is a class.
            return this.GetItems<TModel, TEntity, TPropType>(getEntitiesFunc, createModelFunc, new[] { whereExpression }, orderByExpression, descOrder, 1).FirstOrDefault();
        }
    }
} //namespace
